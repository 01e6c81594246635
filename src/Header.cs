using System;

namespace DordaFen
{
    /// <summary>
    /// Holds the values of the header line in an import file.
    /// </summary>
    public class Header
    {
        // Header - Werte
        public FieldValue[] fields;

        /// <summary>
        /// Field names of the header, kept alongside fields.
        /// </summary>
        public string[] fieldNames;

        // gesamte Kopfzeile als String
        public string headerLine;
        // TORDEREL Format Kennzeichen
        public string torderelFormatKz;
        // Versionsnummer des Headers [Location 4]
        public int headerVersion;
        // Laenge der Satzart - [Location 5]
        public int accountLength;
        // Formatvorlage ID [Location 6]
        public int templateId;
        // Anwendungsinformationen
        public string formatName;
        /// <summary>
        /// Format version stated in the header.
        /// </summary>
        public int formatVersion;
        // Datum von - [Location 10]
        public DateTime datumVon;
        // Datum bis - [Location 11]
        public DateTime datumBis;
        // WJ Beginn - [LOcation 12]
        public DateTime wjBeginn;
        // erzeugt am - [LOcation 13]
        public DateTime erzeugtAm;

        public ValidationResultCollection validationResultCollection;
    }
}
