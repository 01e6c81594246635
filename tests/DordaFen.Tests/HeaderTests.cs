/*
 * Reads the good sample header Testdaten.Header, or a copy with one field replaced, and validates
 * it with an inspector that has no format. The tests check the parsed values, the message id and
 * severity per faulty field, and when the header counts as unreadable. Messages are compared as
 * "field:id:severity" strings.
 */
using Xunit;

namespace DordaFen.Tests
{
    public class HeaderTests
    {
        [Fact]
        public void ValidateHeader_GuterHeader_KeineMeldungUndWerteGelesen()
        {
            var header = Testdaten.LiesHeader(Testdaten.Header);

            Assert.True(new FileInspector(null, header).ValidateHeader(header));

            Assert.Empty(header.validationResultCollection.ValidationResultList);
            // The good header has 31 fields, field 13 holds the account length 4, and the format
            // is Buchungsstapel version 9 with template id 21.
            Assert.Equal(31, header.fieldNames.Length);
            Assert.Equal("Sachkontenlänge", header.fieldNames[13]);
            Assert.Equal(21, header.templateId);
            Assert.Equal("Buchungsstapel", header.formatName);
            Assert.Equal(9, header.formatVersion);
            Assert.Equal(4, header.accountLength);
        }

        [Theory]
        [InlineData(0, "\"XXXX\"", 101, SeverityTypes.Error)]      // Kennzeichen unbekannt
        [InlineData(0, "EXTF", 111, SeverityTypes.Error)]          // Kennzeichen ohne Anführungszeichen
        [InlineData(1, "699", 102, SeverityTypes.Error)]           // Header-Version unbekannt
        [InlineData(2, "99", 103, SeverityTypes.Error)]            // Datenkategorie unbekannt
        [InlineData(3, "\"Irgendwas\"", 104, SeverityTypes.Error)] // Formatname unbekannt
        [InlineData(3, "\"Textschlüssel\"", 105, SeverityTypes.Error)] // Formatname passt nicht zur Kategorie
        [InlineData(5, "2024010112", 4, SeverityTypes.Error)]      // Erzeugt am zu kurz
        [InlineData(10, "12", 5, SeverityTypes.Warning)]           // Beraternummer außerhalb des Bereichs
        [InlineData(10, "12a", 2, SeverityTypes.Error)]            // Beraternummer nicht numerisch
        [InlineData(14, "20231231", 108, SeverityTypes.Error)]     // Datum von vor WJ-Beginn
        [InlineData(15, "20231231", 108, SeverityTypes.Error)]     // Datum bis vor Datum von
        [InlineData(15, "20250101", 109, SeverityTypes.Error)]     // Datum von und bis in verschiedenen Jahren
        [InlineData(21, "\"EU\"", 4, SeverityTypes.Error)]         // WKZ nicht dreistellig
        public void ValidateHeader_FehlerhaftesFeld_MeldungMitIdUndArt(int feld, string wert, int id, SeverityTypes art)
        {
            var header = Testdaten.LiesHeader(Testdaten.Ersetze(Testdaten.Header, feld, wert));

            new FileInspector(null, header).ValidateHeader(header);

            // Folgefehler (z. B. Formatname zur unbekannten Kategorie) stehen dahinter.
            Assert.Equal(feld + ":" + id + ":" + art, Testdaten.Meldungen(header.validationResultCollection)[0]);
        }

        [Fact]
        public void ValidateHeader_Sachkontenlaenge_AusserhalbVon4Bis8_FehlerUndKeineKontolaenge()
        {
            // 9 lies outside 4 to 8, so there is a single message with id 5 and accountLength
            // stays -1.
            var header = Testdaten.LiesHeader(Testdaten.Ersetze(Testdaten.Header, 13, "9"));

            new FileInspector(null, header).ValidateHeader(header);

            Assert.Equal(new[] { "13:5:Error" }, Testdaten.Meldungen(header.validationResultCollection));
            Assert.Equal(-1, header.accountLength);
        }

        [Fact]
        public void ValidateHeader_LeererFormatname_MussfeldFehlerNenntFormatname()
        {
            var header = Testdaten.LiesHeader(Testdaten.Ersetze(Testdaten.Header, 3, "\"\""));

            new FileInspector(null, header).ValidateHeader(header);

            // An empty format name gives only the required-field message, id 3, with the field
            // name in its text.
            var meldung = Assert.Single(header.validationResultCollection.ValidationResultList);
            Assert.Equal(3, meldung.messageId);
            Assert.Contains("Formatname", meldung.messageText);
        }

        [Fact]
        public void ValidateHeader_VersionNichtNumerisch_NichtLesbar()
        {
            var header = Testdaten.LiesHeader(Testdaten.Ersetze(Testdaten.Header, 1, "\"V7\""));

            // A non-numeric version makes the header unreadable, reported as id 100 on the whole
            // line (-1).
            Assert.False(new FileInspector(null, header).ValidateHeader(header));
            Assert.Equal(new[] { "-1:100:Error" }, Testdaten.Meldungen(header.validationResultCollection));
        }

        [Fact]
        public void ValidateHeader_NurEinFeld_NichtLesbar()
        {
            var header = Testdaten.LiesHeader("\"EXTF\"");

            Assert.False(new FileInspector(null, header).ValidateHeader(header));
            Assert.Equal(new[] { "-1:100:Error" }, Testdaten.Meldungen(header.validationResultCollection));
        }

        [Fact]
        public void ValidateHeader_LeeresDatumVon_KeinVergleichMitWjBeginnUndDatumBis()
        {
            var header = Testdaten.LiesHeader(Testdaten.Ersetze(Testdaten.Header, 14, ""));

            new FileInspector(null, header).ValidateHeader(header);

            // An empty "Datum von" gives no message, so the comparisons with WJ begin and "Datum
            // bis" are skipped.
            Assert.Empty(header.validationResultCollection.ValidationResultList);
        }

        [Fact]
        public void ValidateHeader_ZuWenigeFelder_FehlerFuerJedesFehlendeFeld()
        {
            // Keeps fields 0 to 28, so fields 29 and 30 are missing and each gets its own id 7
            // message.
            var header = Testdaten.LiesHeader(string.Join(";", Testdaten.Header.Split(';'), 0, 29));

            new FileInspector(null, header).ValidateHeader(header);

            Assert.Equal(new[] { "29:7:Error", "30:7:Error" }, Testdaten.Meldungen(header.validationResultCollection));
        }
    }
}
