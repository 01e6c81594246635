/*
 * Loads the format descriptions shipped in Testdaten.FormatVerzeichnis for the four data
 * categories and checks their settings. It also checks that unknown combinations give null, and
 * validates each category's sample record after replacing one field. Each entry in
 * Testdaten.Kategorien holds template id, format name, format version and a good record, in that
 * order. Messages are compared as "field:id:severity" strings.
 */
using System.Linq;
using Xunit;

namespace DordaFen.Tests
{
    public class FormatTests
    {
        /// <summary>
        /// kategorie[0] is the template id, [1] the format name and [2] the version.
        /// </summary>
        private static Format Lade(object[] kategorie)
        {
            return FormatHelper.GetFormatDescription(Testdaten.FormatVerzeichnis, (int)kategorie[0], (string)kategorie[1], (int)kategorie[2]);
        }

        private static string[] Pruefe(string kategorieName, string zeile)
        {
            var kategorie = Testdaten.Kategorien[kategorieName];
            // The header is prepared for the same category, so the inspector sees header values
            // such as the account length.
            var header = Testdaten.GepruefterHeader((int)kategorie[0], (string)kategorie[1], (int)kategorie[2]);
            var inspector = new FileInspector(Lade(kategorie), header);
            // Records are always split with '"' as text delimiter, doubled quotes allowed and ';'
            // as separator, as in the sample records.
            return Testdaten.Meldungen(inspector.ValidateLine(FileInspector.SplitLine(zeile, '"', true, ';')));
        }

        [Theory]
        [InlineData("Buchungsstapel")]
        [InlineData("Debitoren_Kreditoren")]
        [InlineData("Kontenbeschriftungen")]
        [InlineData("Textschlüssel")]
        public void GetFormatDescription_MitgeliefertesFormat_GuterDatensatzOhneMeldung(string kategorieName)
        {
            var kategorie = Testdaten.Kategorien[kategorieName];
            var format = Lade(kategorie);

            Assert.Equal(kategorieName, format.dataCategory);
            // Every shipped format is expected to define four character sets and a headline.
            Assert.Equal(4, format.charSets.Count);
            Assert.True(format.headline);
            Assert.Empty(Pruefe(kategorieName, (string)kategorie[3]));
        }

        [Fact]
        public void GetFormatDescription_FeldpaareUndAdressatFelder()
        {
            var buchungsstapel = Lade(Testdaten.Kategorien["Buchungsstapel"]);
            var debKred = Lade(Testdaten.Kategorien["Debitoren_Kreditoren"]);

            Assert.Equal(new[] { "Beleginfo - Art 1", "Zusatzinformation - Art 1" }, buchungsstapel.fieldMates.Select(m => m.field1.label));
            var indizes = debKred.adressatTypHelper;
            // For Debitoren_Kreditoren the addressee fields sit at indices 1 to 6 in this order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { indizes.indexUnternehmensname, indizes.indexUnternehmensGegenstand, indizes.indexNachname, indizes.indexVorname, indizes.indexNameNeutral, indizes.indexAdressatTyp });
        }

        [Theory]
        [InlineData(21, "Buchungsstapel", 8)]        // Version unbekannt
        [InlineData(21, "Textschlüssel", 9)]         // Name gehört zu einer anderen Kategorie
        [InlineData(46, "Zahlungsbedingungen", 1)]   // keine Vorlage zur Datenkategorie
        public void GetFormatDescription_Unbekannt_Null(int datenkategorie, string name, int version)
        {
            // Each unknown combination returns null instead of throwing, which MainForm reports as
            // "format not found".
            Assert.Null(FormatHelper.GetFormatDescription(Testdaten.FormatVerzeichnis, datenkategorie, name, version));
        }

        [Theory]
        [InlineData("Buchungsstapel", 1, "\"X\"", "1:5:Error")]            // Soll/Haben-Kennzeichen
        [InlineData("Buchungsstapel", 3, "1.000", "3:5:Error")]            // Kurs: Zeichensatz WKZ
        [InlineData("Buchungsstapel", 7, "\"RE 1\"", "7:5:Error")]         // Belegfeld 1: Zeichensatz Belegfelder
        [InlineData("Buchungsstapel", 10, "\"K-2\"", "10:5:Error")]        // KOST2: Zeichensatz Kostfelder
        [InlineData("Buchungsstapel", 13, "\"\"", "13:8:Warning")]         // Beleginfo ohne Inhalt
        [InlineData("Buchungsstapel", 15, "\"Inhalt\"", "14:8:Warning")]   // Zusatzinformation ohne Art
        [InlineData("Debitoren_Kreditoren", 6, "1", "6:9:Warning")]        // natürliche Person mit Unternehmensnamen
        [InlineData("Debitoren_Kreditoren", 8, "1.000", "8:1:Error")]      // Konto-Feld ohne "Konto" im Namen wird als Zahl geprüft
        [InlineData("Debitoren_Kreditoren", 10, "31.02.2024", "10:4:Error")] // Datum mit Trennzeichen
        [InlineData("Kontenbeschriftungen", 0, "123456", "0:1:Error")]     // Konto länger als Sachkontenlänge + 1
        [InlineData("Textschlüssel", 0, "x", "0:2:Error")]
        public void ValidateLine_MitgeliefertesFormat_FehlerhaftesFeld(string kategorieName, int feld, string wert, string meldung)
        {
            // Replaces one field of the good record, so exactly one message is expected. For
            // example, Zusatzinformation at field 15 without its Art yields a warning on field 14.
            var zeile = Testdaten.Ersetze((string)Testdaten.Kategorien[kategorieName][3], feld, wert);

            Assert.Equal(new[] { meldung }, Pruefe(kategorieName, zeile));
        }
    }
}
