using System.Collections.Generic;

namespace DordaFen
{
    /// <summary>
    /// One column of the format. It is keyed by ordinalNumber in Format.fields and by fieldId in
    /// Format.fieldsFromTemplate.
    /// </summary>
    public class Field
    {
        #region Properties of Field
        // Feld ID
        public int fieldId;
        /// <summary>
        /// Links format fields to the fixed ids that FormatHelper uses for field pairs and
        /// addressee columns. 0 means it was not set.
        /// </summary>
        public int baseFieldId;
        // Ordinal Number
        public int ordinalNumber;
        // Displayname
        public string label;
        // Alternative Displayname in Spaltenkoepfen
        public string labelAlias;
        // Importierbar?
        public bool importable;
        // Exportierbar?
        public bool exportable;
        // Feldlaenge
        public int length;
        // Dezimalstellen
        public int decimalPlaces;
        // Feldtyp
        public string formatType;
        // Pflichtfeld?
        public bool necessary;
        // Formatsierungsregeln anwendbar?
        public bool isFormatable;
        // Tausendertrennzeichen erlaubt
        public bool groupingSymbol;
        // beschreibt die Beziehungen von Feldern im Bereich Bilanz und GuV Hauptbuch
        public string CalculationRule;
        // Formatierungs-Zeichenkette
        public string formatExpression;
        // ist das Feld im SOLL/HABEN Ersatz
        public bool creditDebitSign;
        // Feldlaenge in Druckdaten
        public int fixedLength;
        // Zusaetzliche PRUEFREGELN fuer das Feld
        public List<string> additionalValidations;
        #endregion
        #region Constructor
        public Field()
        {
            // Starts out empty. FormatHelper never adds to it.
            additionalValidations = new List<string>();
        }
        #endregion
        public override string ToString()
        {
            return label;
        }
    }
}
