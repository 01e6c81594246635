using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DordaFen.Tests
{
    /// <summary>
    /// Gute Kopf- und Datenzeilen je Datenkategorie; einzelne Felder werden in den Tests ersetzt.
    /// </summary>
    public static class Testdaten
    {
        public const string Header = "\"EXTF\";700;21;\"Buchungsstapel\";9;20240101120000000;;\"RE\";\"\";\"\";1001;1;20240101;4;20240101;20241231;\"Rechnungen\";\"AB\";1;0;0;\"EUR\";;\"\";;;\"03\";;;\"\";\"\"";

        // Datenkategorie, Formatname, Formatversion und eine gute Datenzeile der mitgelieferten Formate.
        public static readonly Dictionary<string, object[]> Kategorien = new Dictionary<string, object[]>
        {
            { "Buchungsstapel", new object[] { 21, "Buchungsstapel", 9, "100,00;\"S\";\"EUR\";1,5;8400;10000;0105;\"RE-1\";\"Miete\";\"K1\";\"K2\";2;\"Art\";\"Inhalt\";\"\";\"\"" } },
            { "Debitoren_Kreditoren", new object[] { 16, "Debitoren/Kreditoren", 5, "10000;\"Muster GmbH\";\"Handel\";\"\";\"\";\"\";2;\"Firma\";10;5.000;01.01.2024" } },
            { "Kontenbeschriftungen", new object[] { 20, "Kontenbeschriftungen", 2, "8400;\"Erlöse\";\"de-DE\"" } },
            { "Textschlüssel", new object[] { 44, "Textschlüssel", 2, "1;\"Miete\"" } },
        };

        public static string FormatVerzeichnis
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Formate"); }
        }

        /// <summary>
        /// Ersetzt Feld feld (ab 0) einer Zeile, deren Felder kein Semikolon enthalten.
        /// </summary>
        public static string Ersetze(string zeile, int feld, string wert)
        {
            var felder = zeile.Split(';');
            felder[feld] = wert;
            return string.Join(";", felder);
        }

        public static Header LiesHeader(string zeile)
        {
            return new Header { fields = FileInspector.SplitLine(zeile, '"', true, ';'), headerLine = zeile };
        }

        /// <summary>
        /// Header der Kategorie, geprüft wie im Hauptfenster (die Prüfung füllt templateId,
        /// Sachkontenlänge und WJ-Beginn).
        /// </summary>
        public static Header GepruefterHeader(int datenkategorie, string formatname, int formatversion)
        {
            var zeile = Ersetze(Ersetze(Ersetze(Header, 2, datenkategorie.ToString()), 3, "\"" + formatname + "\""), 4, formatversion.ToString());
            var header = LiesHeader(zeile);
            new FileInspector(null, header).ValidateHeader(header);
            return header;
        }

        public static string[] Meldungen(ValidationResultCollection collection)
        {
            return collection.ValidationResultList.Select(m => m.ordinalNumber + ":" + m.messageId + ":" + m.severity).ToArray();
        }
    }
}
