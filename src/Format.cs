/*
 * Holds one loaded format description: the general settings, the CSV layout settings, the fields
 * keyed by ordinal number, the template fields keyed by field id, a lookup by base field id, named
 * character sets, field pairs and the name-field indexes. FormatHelper.GetFormatDescription fills
 * all of these.
 */
using System;
using System.Collections.Generic;

namespace DordaFen
{
    public class Format
    {
        #region Umgebungsvariablen - Zeitpunkt der Initialisierung
        /// <summary>
        /// Path of the Format_*.xml file that matched; FindFormat sets it.
        /// </summary>
        public string fileName_InputData;
        public string fileName_FormatDescription;
        /// <summary>
        /// Keyed by the trimmed name attribute of each Charset element; it stays empty if the rules
        /// file could not be read.
        /// </summary>
        public Dictionary<string, CharacterSet> charSets;
        /// <summary>
        /// Holds only pairs whose two fields both exist, in the order GetFieldMates registers them.
        /// </summary>
        public List<FieldMate> fieldMates;
        public AdressatTypHelper adressatTypHelper;
        #endregion

        #region Properties of Format
        // Format Template ID
        public int formatTemplateId;
        // Beschreibung
        public string description;
        // Name
        public string name;
        // Standard Type
        public bool standardType;
        // Importierbar?
        public bool importable;
        // Exportierbar?
        public bool exportable;
        // Datenkategorie
        public string dataCategory;
        // Tausender Trennzeichen
        public string groupSeperator;
        // Dezimal Trennzeichen
        public string decimalSeperator;
        // Datumsformat
        public string dateFormatExpression;
        // Version 
        public int version;
        // Feldtrennzeichen
        public string seperatorField;
        // Textbegrenzer
        public string seperatorText;
        // Textbegrenzer verdoppeln?
        public bool doubleTextSeperator;
        // Layout-Stil
        public string layoutStyle;
        // Ausrichtung [00 = linksbuendig, 10 = rechtsbuendig]
        public string alignment;
        // Zeichensatz
        public string coding;
        // ab Zeile
        public int rowFrom;
        // bis Zeile
        public int rowTo;
        // Es gibt einen Header?
        public bool hasHeader;
        // Kopfzeile mit Feldbezeichnern vorhanden?
        public bool headline;
        // mit Textbegrenzer abschliessen
        public bool endLineWithSeperatorText;

        // Felder
        public SortedDictionary<int, Field> fields;
        // der Stamm
        public SortedDictionary<int, Field> fieldsFromTemplate;

        #endregion

        /// <summary>
        /// Maps a base field id to the first field read with that id; the loader uses it to find
        /// field pairs and name-field indexes.
        /// </summary>
        public Dictionary<int, Field> fieldsOnBaseId;

        #region constructor
        /// <summary>
        /// Creates every collection and the helper up front, so the loader can add entries without
        /// null checks; AdressatTypHelper starts all indexes at -1.
        /// </summary>
        public Format()
        {
            fields = new SortedDictionary<int, Field>();
            fieldsFromTemplate = new SortedDictionary<int, Field>();
            charSets = new Dictionary<string, CharacterSet>();
            fieldMates = new List<FieldMate>();
            fieldsOnBaseId = new Dictionary<int, Field>();
            adressatTypHelper = new AdressatTypHelper();
        }
        #endregion
        /// <summary>
        /// Example: name "X", template id 5, version 2 and coding "Y" give "X (ID: 5, Ver. 2), Y".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} (ID: {1}, Ver. {2}), {3}", name, formatTemplateId, version, coding);
        }
    }
}
