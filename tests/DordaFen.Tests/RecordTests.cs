/*
 * Tests record validation against a hand-built format with four fields: amount, account, date with
 * mask TTMM, and text of length 5. A header with account length 4 completes the setup. The tests
 * also cover splitting a line, reading a record across line breaks, date conversion and the digit
 * rules for amounts. Messages are compared as "field:id:severity" strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace DordaFen.Tests
{
    public class RecordTests
    {
        private static FileInspector Inspector()
        {
            var format = new Format { seperatorField = ";", seperatorText = "\"", decimalSeperator = ",", groupSeperator = ".", dateFormatExpression = "TTMM", formatTemplateId = 21 };
            var felder = new[]
            {
                new Field { label = "Umsatz", formatType = "Betrag", length = 10, decimalPlaces = 2, necessary = true },
                new Field { label = "Konto", formatType = "Konto", length = 9, necessary = true },
                new Field { label = "Belegdatum", formatType = "Datum", length = 4 },
                new Field { label = "Buchungstext", formatType = "Text", length = 5 },
            };
            // ordinalNumber and dictionary key are both the field index, which the inspector's
            // lookup by position relies on.
            for (var i = 0; i < felder.Length; i++)
            {
                felder[i].ordinalNumber = i;
                format.fields.Add(i, felder[i]);
            }
            // Account length 4 allows accounts of at most 5 digits, so "123456" fails.
            var header = new Header { accountLength = 4, wjBeginn = new DateTime(2024, 1, 1) };
            return new FileInspector(format, header);
        }

        private static string[] Pruefe(string zeile)
        {
            return Testdaten.Meldungen(Inspector().ValidateLine(FileInspector.SplitLine(zeile, '"', true, ';')));
        }

        [Theory]
        [InlineData("100,00;8400;0105;\"abc\"")]
        [InlineData("1.000,00;008400;;\"\"")] // Tausenderpunkt, führende Nullen im Konto, leeres Datum
        public void ValidateLine_GuterDatensatz_KeineMeldung(string zeile)
        {
            Assert.Empty(Pruefe(zeile));
        }

        [Theory]
        [InlineData("100,00;8400;0105", "-1:7:Error")]                 // zu wenige Felder
        [InlineData("100,00;8400;0105;\"abc\";1", "-1:6:Error")]       // zu viele Felder
        [InlineData(";8400;0105;\"abc\"", "0:3:Error")]                // Mussfeld leer
        [InlineData("0,00;8400;0105;\"abc\"", "0:3:Error")]            // Betrag 0 zählt als leer
        [InlineData("1x0,00;8400;0105;\"abc\"", "0:2:Error")]          // Betrag nicht numerisch
        [InlineData("12345678901,00;8400;0105;\"abc\"", "0:1:Error")]  // Vorkommastellen zu lang
        [InlineData("100,00;123456;0105;\"abc\"", "1:1:Error")]        // Konto länger als Sachkontenlänge + 1
        [InlineData("100,00;84a0;0105;\"abc\"", "1:2:Error")]          // Konto mit Buchstaben
        [InlineData("100,00;8400;3102;\"abc\"", "2:4:Error")]          // Datum ungültig
        [InlineData("100,00;8400;0105;\"abcdef\"", "3:1:Error")]       // Text zu lang
        [InlineData("100,00;8400;0105;abc", "3:110:Warning")]          // Text ohne Anführungszeichen
        public void ValidateLine_FehlerhafterDatensatz_MeldungMitIdUndArt(string zeile, string meldung)
        {
            Assert.Equal(new[] { meldung }, Pruefe(zeile));
        }

        [Fact]
        public void SplitLine_Anfuehrungszeichen_TrennerUndVerdoppelteZeichenImText()
        {
            // A separator inside quotes stays in the field, and a doubled quote becomes one quote.
            // Only that field sets HochkommasImInhalt.
            var felder = FileInspector.SplitLine("\"a;b\";\"c\"\"d\";;e", '"', true, ';');

            Assert.Equal(new[] { "a;b", "c\"d", "", "e" }, felder.Select(f => f.Inhalt));
            Assert.Equal(new[] { true, true, false, false }, felder.Select(f => f.InhaltInHochkommas));
            Assert.Equal(new[] { false, true, false, false }, felder.Select(f => f.HochkommasImInhalt));
        }

        [Fact]
        public void ReadAndSplitLine_ZeilenumbruchInAnfuehrungszeichen_BleibtImFeld()
        {
            using (var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("\"a\r\nb\";1\r\nx;\"y\"\"z\""))))
            {
                var erste = FileInspector.ReadAndSplitLine(reader, '"', true, ';');
                var zweite = FileInspector.ReadAndSplitLine(reader, '"', true, ';');

                Assert.Equal(new[] { "a\r\nb", "1" }, erste.lineFields.Select(f => f.Inhalt));
                // line keeps the raw record text with the embedded CRLF and the "\r" before its
                // ending "\n". A last record without a line break is still read completely.
                Assert.Equal("\"a\r\nb\";1\r", erste.line);
                Assert.Equal(new[] { "x", "y\"z" }, zweite.lineFields.Select(f => f.Inhalt));
                Assert.True(reader.EndOfStream);
            }
        }

        [Fact]
        public void ConvertDate_MaskeUndTrennzeichen()
        {
            // "0105" with mask TTMM and year 2024 becomes 1 May 2024. "10124" with TTMMJJ has one
            // digit too few for the mask and becomes 1 January 2024. An impossible date such as 31
            // February returns DateTime.MinValue.
            Assert.Equal(new DateTime(2024, 5, 1), FileInspector.ConvertDateFromMask("0105", "TTMM", true, 2024));
            Assert.Equal(new DateTime(2024, 1, 1), FileInspector.ConvertDateFromMask("10124", "TTMMJJ", true, 0));
            Assert.Equal(DateTime.MinValue, FileInspector.ConvertDateFromMask("3102", "TTMM", true, 2024));
            // A two-digit year "99" becomes 1999. The mask can also use "MM/dd" when the fourth
            // argument is false.
            Assert.Equal(new DateTime(1999, 5, 1), FileInspector.ConvertDateWithSeparator("01.05.99", "TT.MM.JJ", '.', true, 2024));
            Assert.Equal(new DateTime(2024, 5, 1), FileInspector.ConvertDateWithSeparator("05/01", "MM/dd", '/', false, 2024));
            Assert.Equal(DateTime.MinValue, FileInspector.ConvertDateWithSeparator("31.02.2024", "TT.MM.JJJJ", '.', true, 2024));
        }

        [Theory]
        [InlineData("1.234,56", ".", ",", 4, 2, true)]
        [InlineData("12.34,5", ".", ",", 10, 2, false)]   // Gruppe nach dem Punkt nicht dreistellig
        [InlineData("1,2,3", ".", ",", 10, 2, false)]     // zwei Dezimaltrennzeichen
        [InlineData("1,234", ".", ",", 10, 2, false)]     // zu viele Nachkommastellen
        [InlineData("12345", "kein", "kein", 3, 2, true)] // ohne Trennzeichen: die letzten zwei Stellen sind Nachkomma
        [InlineData("123456", "kein", "kein", 3, 2, false)]
        public void CheckUmsatzFormat_Stellen(string zahl, string gruppe, string dezimal, int laenge, int nachkomma, bool erwartet)
        {
            // With no separators ("kein") the last two digits are decimals, so "12345" has 3
            // integer digits and fits length 3, while "123456" has 4 and does not.
            Assert.Equal(erwartet, FileInspector.CheckUmsatzFormat(zahl, gruppe, dezimal, laenge, nachkomma));
        }
    }
}
