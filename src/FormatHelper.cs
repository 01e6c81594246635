/*
 * Builds a Format from the XML files in one directory. The validation rules file supplies named
 * character sets. The Template_*.xml file whose FormatTemplateId matches supplies the data
 * category and the template fields. The Format_*.xml file that matches name, data category and
 * version supplies the format properties, the CSV settings and the field list.
 * GetFormatDescription runs these steps in a fixed order, because the format search compares
 * against the data category stored by the template step; the field pairs and name indexes are then
 * derived from the lookup by base field id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;

namespace DordaFen
{
    /// <summary>
    /// Holds no instance state; the static methods share data only through the Format they build
    /// and pass along.
    /// </summary>
    public class FormatHelper
    {
        #region constant

        #region XML Element Names

        /// <summary>
        /// Search patterns for Directory.GetFiles in the format directory; the validation rules
        /// file name is combined with that directory and is not searched for.
        /// </summary>
        private const string templateSearchPattern = @"Template_*.xml";
        private const string formatSearchPattern = @"Format_*.xml";
        private const string additionalValidationRules = @"AdditionalValidationRules.xml";

        /// <summary>
        /// Read directly from template files; xmlElementName_DataCategory has the same text as
        /// xmlElementName_Format_DataCategory, so both match the same element name.
        /// </summary>
        private const string xmlElementName_FormatTemplateId = @"FormatTemplateId";
        private const string xmlElementName_DataCategory = @"DataCategory";

        /// <summary>
        /// Names of the elements under the first Format element, matched by local name in
        /// GetFormatProperties; Importable and Exportable have the same text as the field element
        /// names.
        /// </summary>
        private const string xmlElementName_Format = @"Format";
        private const string xmlElementName_Format_Name = @"Name";
        private const string xmlElementName_Format_Version = @"Version";
        private const string xmlElementName_Format_Description = @"Description";
        private const string xmlElementName_Format_StandardType = @"StandardType";
        private const string xmlElementName_Format_Importable = @"Importable";
        private const string xmlElementName_Format_Exportable = @"Exportable";
        private const string xmlElementName_Format_DataCategory = @"DataCategory";
        private const string xmlElementName_Format_GroupSeperator = @"GroupSeperator";
        private const string xmlElementName_Format_DecimalSeperator = @"DecimalSeperator";
        private const string xmlElementName_Format_DateFormatExpression = @"DateFormatExpression";

        /// <summary>
        /// Names of the elements under the first CsvFormatProperties element, read by
        /// GetCsvFormatProperties.
        /// </summary>
        private const string xmlElementName_CsvFormat = @"CsvFormatProperties";
        private const string xmlElementName_CsvFormat_SeperatorField = @"SeperatorField";
        private const string xmlElementName_CsvFormat_SeperatorText = @"SeperatorText";
        private const string xmlElementName_CsvFormat_DoubleTextSeperator = @"DoubleTextSeperator";
        private const string xmlElementName_CsvFormat_LayoutStyle = @"LayoutStyle";
        private const string xmlElementName_CsvFormat_Alignment = @"Alignment";
        private const string xmlElementName_CsvFormat_Coding = @"Coding";
        private const string xmlElementName_CsvFormat_RowFrom = @"RowFrom";
        private const string xmlElementName_CsvFormat_RowTo = @"RowTo";
        private const string xmlElementName_CsvFormat_Header = @"Header";
        private const string xmlElementName_CsvFormat_Headline = @"Headline";
        private const string xmlElementName_CsvFormat_EndLineWithSeperatorText = @"EndLineWithSeperatorText";

        /// <summary>
        /// Names of the elements of one Field element; GetField reads them both for template fields
        /// and for format fields.
        /// </summary>
        private const string xmlElementName_Field = @"Field";
        private const string xmlElementName_Field_OrdinalNumber = @"OrdinalNumber";
        private const string xmlElementName_Field_Label = @"Label";
        private const string xmlElementName_Field_LabelAlias = @"LabelAlias";
        private const string xmlElementName_Field_Importable = @"Importable";
        private const string xmlElementName_Field_Exportable = @"Exportable";
        private const string xmlElementName_Field_Length = @"Length";
        private const string xmlElementName_Field_DecimalPlaces = @"DecimalPlaces";
        private const string xmlElementName_Field_FormatType = @"FormatType";
        private const string xmlElementName_Field_Necessary = @"Necessary";
        private const string xmlElementName_Field_IsFormatable = @"IsFormatable";
        private const string xmlElementName_Field_GroupingSymbol = @"GroupingSymbol";
        private const string xmlElementName_Field_CalculationRule = @"CalculationRule";
        private const string xmlElementName_Field_FormatExpression = @"FormatExpression";
        private const string xmlElementName_Field_CreditDebitSign = @"CreditDebitSign";
        private const string xmlElementName_Field_FixedLength = @"FixedLength";
        private const string xmlElementName_Field_FieldId = @"FieldId";
        private const string xmlElementName_Field_BaseFieldId = @"BaseFieldId";

        /// <summary>
        /// Charset elements below the first CharacterSets element are read, and the name attribute
        /// becomes their key in Format.charSets.
        /// </summary>
        private const string xmlElementName_AddValRules_CharSet = @"Charset";
        private const string xmlElementName_AddValRules_CharacterSets = @"CharacterSets";
        private const string xmlElementName_AddValRules_Attr_Name = @"name";
        #endregion

        #region BaseId
        #region Erfasst
        /// <summary>
        /// Base field ids that GetAdressatIndizes looks up in fieldsOnBaseId; each one sets one
        /// index in AdressatTypHelper.
        /// </summary>
        public const int BaseId_NameNeutral = 634;
        public const int BaseId_Unternehmensname = 630;
        public const int BaseId_UnternehmensGegenstand = 631;
        public const int BaseId_Nachname = 632;
        public const int BaseId_Vorname = 633;
        public const int BaseId_AdressatTyp = 635;
        #endregion

        #region In Division
        /// <summary>
        /// Second set of base field ids for the same six indexes; GetAdressatIndizes checks these
        /// after the first set, so a match here replaces an index already set from the first set.
        /// </summary>
        public const int BaseId_NameNeutral_Div = 2732;
        public const int BaseId_Unternehmensname_Div = 2410;
        public const int BaseId_UnternehmensGegenstand_Div = 2412;
        public const int BaseId_Nachname_Div = 2730;
        public const int BaseId_Vorname_Div = 2731;
        public const int BaseId_AdressatTyp_Div = 2408;
        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Returns a filled Format, or null when no template file has formatTemplateId or no format
        /// file matches name, data category and version. A malformed file, such as one missing an
        /// expected element or holding non-numeric text for a number, raises an exception from the
        /// helpers that is not caught here; only the validation rules step catches its own errors.
        /// </summary>
        public static Format GetFormatDescription(string formatDirectory, int formatTemplateId, string formatName, int formatVersion)
        {
            Format format = new Format();
            // Runs first and swallows every failure, so a missing or broken rules file leaves
            // charSets empty or only partly filled while loading goes on.
            GetAdditionalValidationRules(ref format, formatDirectory);

            // These three values are the search keys: GetTemplate uses formatTemplateId, and
            // FindFormat compares name and version.
            format.formatTemplateId = formatTemplateId;
            format.name = formatName;
            format.version = formatVersion;

            // GetTemplate must run before FindFormat, because it sets format.dataCategory, which
            // FindFormat compares with each format file.
            if (!GetTemplate(ref format, formatDirectory, formatTemplateId))
            {
                return null;
            }

            // The matched document is returned, so the properties and fields below are read from
            // it without parsing the file again.
            XDocument formatFile = FindFormat(formatDirectory, ref format);
            if (formatFile == null)
            {
                return null;
            }

            // hier dann das Format aus der XML Datei lesen
            GetFormatProperties(ref format, formatFile);

            // csv Einstellungen
            GetCsvFormatProperties(ref format, formatFile);

            // jetzt die Felder
            var allXmlFields = from xmlFields in formatFile.Descendants(xmlElementName_Field)
                               select xmlFields;

            // Descendants finds Field elements at any depth of the format file, in document order.
            foreach (XElement xmlElementField in allXmlFields)
            {
                Field fieldItem = GetField(xmlElementField);
                // Fields are keyed by ordinal number, so two fields with the same ordinal number
                // make SortedDictionary.Add throw ArgumentException; the fields then enumerate in
                // ascending ordinal order.
                format.fields.Add(fieldItem.ordinalNumber, fieldItem);
                // Only the first field in document order with a given base field id enters this
                // lookup; later fields with the same base id are in fields only.
                if (!format.fieldsOnBaseId.ContainsKey(fieldItem.baseFieldId))
                {
                    format.fieldsOnBaseId.Add(fieldItem.baseFieldId, fieldItem);
                }
            }


            // Both this step and GetAdressatIndizes read fieldsOnBaseId, so they must come after
            // the field loop.
            GetFieldMates(ref format);

            GetAdressatIndizes(ref format);

            // Das Format enthaelt immer einen Header!
            format.hasHeader = true;

            return format;
        }

        /// <summary>
        /// Opens the file with an XmlReader that parses DTDs but has no XmlResolver, so external
        /// DTDs and entities are not fetched; the reader is disposed once XDocument.Load has read
        /// the whole file.
        /// </summary>
        private static XDocument LoadXmlDocument(string fileName)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(fileName, settings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Copies the ordinal number of each name-related field into format.adressatTypHelper,
        /// finding the fields by base field id; an index whose two base ids are both absent keeps
        /// -1. Example: a field with base id 635 at ordinal 3 and one with base id 2408 at ordinal
        /// 7 give indexAdressatTyp 7, because the _Div lookups run last.
        /// </summary>
        private static void GetAdressatIndizes(ref Format format)
        {
            Field field;
            if (format.fieldsOnBaseId.TryGetValue(BaseId_AdressatTyp, out field))
            {
                format.adressatTypHelper.indexAdressatTyp = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Unternehmensname, out field))
            {
                format.adressatTypHelper.indexUnternehmensname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_UnternehmensGegenstand, out field))
            {
                format.adressatTypHelper.indexUnternehmensGegenstand = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Nachname, out field))
            {
                format.adressatTypHelper.indexNachname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Vorname, out field))
            {
                format.adressatTypHelper.indexVorname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_NameNeutral, out field))
            {
                format.adressatTypHelper.indexNameNeutral = field.ordinalNumber;
            }

            if (format.fieldsOnBaseId.TryGetValue(BaseId_AdressatTyp_Div, out field))
            {
                format.adressatTypHelper.indexAdressatTyp = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Unternehmensname_Div, out field))
            {
                format.adressatTypHelper.indexUnternehmensname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_UnternehmensGegenstand_Div, out field))
            {
                format.adressatTypHelper.indexUnternehmensGegenstand = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Nachname_Div, out field))
            {
                format.adressatTypHelper.indexNachname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_Vorname_Div, out field))
            {
                format.adressatTypHelper.indexVorname = field.ordinalNumber;
            }
            if (format.fieldsOnBaseId.TryGetValue(BaseId_NameNeutral_Div, out field))
            {
                format.adressatTypHelper.indexNameNeutral = field.ordinalNumber;
            }
        }

        /// <summary>
        /// Registers fixed pairs of base field ids as field mates; a pair is added only when the
        /// format has fields for both ids, so the list ends up with between zero and 28 entries, in
        /// this order.
        /// </summary>
        private static void GetFieldMates(ref Format format)
        {
            // The first twenty pairs join consecutive ids, from 1210/1211 up to 1248/1249.
            AddFieldMate(ref format, 1210, 1211);
            AddFieldMate(ref format, 1212, 1213);
            AddFieldMate(ref format, 1214, 1215);
            AddFieldMate(ref format, 1216, 1217);
            AddFieldMate(ref format, 1218, 1219);
            AddFieldMate(ref format, 1220, 1221);
            AddFieldMate(ref format, 1222, 1223);
            AddFieldMate(ref format, 1224, 1225);
            AddFieldMate(ref format, 1226, 1227);
            AddFieldMate(ref format, 1228, 1229);
            AddFieldMate(ref format, 1230, 1231);
            AddFieldMate(ref format, 1232, 1233);
            AddFieldMate(ref format, 1234, 1235);
            AddFieldMate(ref format, 1236, 1237);
            AddFieldMate(ref format, 1238, 1239);
            AddFieldMate(ref format, 1240, 1241);
            AddFieldMate(ref format, 1242, 1243);
            AddFieldMate(ref format, 1244, 1245);
            AddFieldMate(ref format, 1246, 1247);
            AddFieldMate(ref format, 1248, 1249);
            // The last eight pairs join ids eight apart, from 2033 with 2041 up to 2040 with 2048.
            AddFieldMate(ref format, 2033, 2041);
            AddFieldMate(ref format, 2034, 2042);
            AddFieldMate(ref format, 2035, 2043);
            AddFieldMate(ref format, 2036, 2044);
            AddFieldMate(ref format, 2037, 2045);
            AddFieldMate(ref format, 2038, 2046);
            AddFieldMate(ref format, 2039, 2047);
            AddFieldMate(ref format, 2040, 2048);
        }

        /// <summary>
        /// The ContainsKey checks on fieldsOnBaseId skip the linear scan in GetFieldMate whenever
        /// either field is absent.
        /// </summary>
        private static void AddFieldMate(ref Format format, int fieldId1, int fieldId2)
        {
            if (format.fieldsOnBaseId.ContainsKey(fieldId1) && format.fieldsOnBaseId.ContainsKey(fieldId2))
            {
                FieldMate fieldMate = GetFieldMate(format, fieldId1, fieldId2);
                if (fieldMate != null)
                {
                    format.fieldMates.Add(fieldMate);
                }
            }
        }

        /// <summary>
        /// Finds the fields for the two base ids by scanning format.fields in ascending ordinal
        /// order and returns null if either is never found. A repeated base id replaces the earlier
        /// match only while the other field is still missing. Example: base id 1210 at ordinals 2
        /// and 5 and base id 1211 at ordinal 9 give field1 at ordinal 5, which can differ from the
        /// field stored in fieldsOnBaseId.
        /// </summary>
        private static FieldMate GetFieldMate(Format format, int fieldId1, int fieldId2)
        {
            Field field1 = null;
            Field field2 = null;
            FieldMate fieldMate = null;
            foreach (var item in format.fields)
            {
                if (item.Value.baseFieldId == fieldId1)
                {
                    field1 = item.Value;
                }
                if (item.Value.baseFieldId == fieldId2)
                {
                    field2 = item.Value;
                }
                // Stopping as soon as both are set fixes the pair; without the break, later fields
                // with the same base ids would keep replacing both.
                if (field1 != null && field2 != null)
                {
                    break;
                }
            }
            if (field1 != null && field2 != null)
            {
                fieldMate = new FieldMate(field1, field2);
            }

            return fieldMate;
        }

        /// <summary>
        /// Fills format.charSets from AdditionalValidationRules.xml in the format directory. Every
        /// exception is swallowed. A missing file, a file without CharacterSets (topElement is then
        /// null) or a repeated name attribute (Dictionary.Add throws) ends the loop and keeps the
        /// sets added so far.
        /// </summary>
        private static void GetAdditionalValidationRules(ref Format format, string formatDirectory)
        {
            try
            {
                var doc = LoadXmlDocument(Path.Combine(formatDirectory, additionalValidationRules));

                var charSets = from charset in doc.Descendants(xmlElementName_AddValRules_CharacterSets)
                               select charset;

                XElement topElement = GetFirstXElement(charSets);
                // Descendants walks every depth below the first CharacterSets element. The string
                // comparison converts to an XName without a namespace, so a Charset element in a
                // namespace does not match.
                foreach (XElement element in topElement.Descendants())
                {
                    if (element.Name == xmlElementName_AddValRules_CharSet)
                    {
                        // A Charset element without a name attribute is skipped.
                        XAttribute attrName = element.Attribute(xmlElementName_AddValRules_Attr_Name);
                        if (attrName != null)
                        {
                            CharacterSet charSet = new CharacterSet();
                            // The text is trimmed, so leading and trailing whitespace is not part
                            // of the set, while whitespace inside it stays; the key is trimmed as
                            // well.
                            charSet.characters = element.Value.Trim();
                            charSet.charactersArray = charSet.characters.ToArray();
                            format.charSets.Add(attrName.Value.Trim(), charSet);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the first element of the sequence, or null when it is empty; callers that read
        /// .Value from the result throw NullReferenceException when the element is missing.
        /// </summary>
        private static XElement GetFirstXElement(IEnumerable<XElement> list)
        {
            foreach(XElement element in list)
            {
                return element;
            }
            return null;
        }

        /// <summary>
        /// Loads each file matching Template_*.xml and stops at the first whose first
        /// FormatTemplateId element equals formatTemplateId; Directory.GetFiles does not guarantee
        /// an order, so if two templates share an id either may be chosen. Returns false when no
        /// file matches.
        /// </summary>
        private static bool GetTemplate(ref Format format, string formatDirectory, int formatTemplateId)
        {
            foreach (string xmlTemplates in Directory.GetFiles(formatDirectory, templateSearchPattern))
            {
                XDocument docTemplate = LoadXmlDocument(xmlTemplates);

                // wir erst mal den Kategorie und die Standard Felder
                var templateIds = from templateId in docTemplate.Descendants(xmlElementName_FormatTemplateId)
                                  select templateId;

                // Every template file read before the match must contain a numeric
                // FormatTemplateId; a missing element or non-numeric text throws out of the loop,
                // even if a later file would have matched.
                XElement templateIdValue = GetFirstXElement(templateIds);

                // Convert.ToInt32 accepts surrounding whitespace, so the text " 12 " matches 12.
                if(formatTemplateId == Convert.ToInt32(templateIdValue.Value))
                {
                    // DataCategory bestimmen
                    var dataCategories = from dataCat in docTemplate.Descendants(xmlElementName_DataCategory)
                                         select dataCat;
                    // A matching template without a DataCategory element throws
                    // NullReferenceException here.
                    format.dataCategory = GetFirstXElement(dataCategories).Value;

                    // jetzt die Stammfelder
                    var allXmlFields = from xmlFields in docTemplate.Descendants(xmlElementName_Field)
                                       select xmlFields;
                    foreach (XElement xmlElementField in allXmlFields)
                    {
                        Field fieldItem = GetField(xmlElementField);
                        // Template fields are keyed by fieldId, not by ordinal number; a repeated
                        // fieldId keeps the first occurrence.
                        if (!format.fieldsFromTemplate.ContainsKey(fieldItem.fieldId))
                        {
                            format.fieldsFromTemplate.Add(fieldItem.fieldId, fieldItem);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads each Format_*.xml file and returns the first whose first Format element has a Name
        /// equal to format.name, a DataCategory equal to format.dataCategory and a Version equal to
        /// format.version; returns null if none matches. Each file read must have a Format element
        /// with Name and DataCategory below it, otherwise the search throws.
        /// </summary>
        private static XDocument FindFormat(string formatDirectory, ref Format format)
        {
            foreach (string xmlFormats in Directory.GetFiles(formatDirectory, formatSearchPattern))
            {
                XDocument formatFile = LoadXmlDocument(xmlFormats);

                var formatDescriptions = from formatDescription in formatFile.Descendants(xmlElementName_Format)
                                         select formatDescription;
                XElement formatDescFirstElement = GetFirstXElement(formatDescriptions);

                var formatNames = from name in formatDescFirstElement.Descendants(xmlElementName_Format_Name)
                                  select name;
                XElement formatName = GetFirstXElement(formatNames);

                var dataCategories = from name in formatDescFirstElement.Descendants(xmlElementName_Format_DataCategory)
                                     select name;
                XElement dataCategory = GetFirstXElement(dataCategories);

                // The string comparison is exact and case-sensitive, and Value is not trimmed, so
                // surrounding whitespace in Name or DataCategory prevents a match.
                if (formatName.Value == format.name && dataCategory.Value == format.dataCategory)
                {
                    var versions = from version in formatDescFirstElement.Descendants(xmlElementName_Format_Version)
                                   select version;
                    XElement versionElement = GetFirstXElement(versions);
                    // Version is parsed only for files whose name and category already match, so
                    // the other files need no numeric version.
                    if (Convert.ToInt32(versionElement.Value) == format.version)
                    {
                        // The path is recorded only for the matching file; when null is returned
                        // it stays unset.
                        format.fileName_FormatDescription = xmlFormats;

                        // Format gefunden
                        return formatFile;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the general format properties from every descendant of the first Format element,
        /// matched by local name, so namespaces are ignored. Descendants covers all depths, so a
        /// matching element nested deeper also sets its property, and when a name repeats, the last
        /// one in document order wins. Name, Version, DataCategory and FormatTemplateId overwrite
        /// the values used for the search. Unknown names are ignored.
        /// </summary>
        private static void GetFormatProperties(ref Format format, XDocument xmlFile)
        {
            var formatDescriptions = from formatDescription in xmlFile.Descendants(xmlElementName_Format)
                                     select formatDescription;

            // FindFormat has already required a Format element in this document, so
            // GetFirstXElement does not return null here.
            foreach (XElement xmlElementName in GetFirstXElement(formatDescriptions).Descendants())
            {
                switch (xmlElementName.Name.LocalName)
                {
                    case xmlElementName_Format_DataCategory:
                        {
                            format.dataCategory = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_DateFormatExpression:
                        {
                            format.dateFormatExpression = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_DecimalSeperator:
                        {
                            format.decimalSeperator = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_Description:
                        {
                            format.description = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_Exportable:
                        {
                            // Only the exact text "1" gives true; "true", "0" or an empty element
                            // all give false.
                            format.exportable = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Format_GroupSeperator:
                        {
                            format.groupSeperator = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_Importable:
                        {
                            format.importable = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Format_Name:
                        {
                            format.name = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Format_StandardType:
                        {
                            format.standardType = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Format_Version:
                        {
                            // Convert.ToInt32 throws FormatException on non-numeric or empty text,
                            // and the exception is not caught here.
                            format.version = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_FormatTemplateId:
                        {
                            format.formatTemplateId = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as GetFormatProperties for the first CsvFormatProperties
        /// element; a format file without that element throws NullReferenceException at the loop,
        /// because nothing earlier checks for it.
        /// </summary>
        private static void GetCsvFormatProperties(ref Format format, XDocument xmlFile)
        {
            var formatDescriptions = from formatDescription in xmlFile.Descendants(xmlElementName_CsvFormat)
                                     select formatDescription;

            foreach (XElement xmlElementName in GetFirstXElement(formatDescriptions).Descendants())
            {
                switch (xmlElementName.Name.LocalName)
                {
                    case xmlElementName_CsvFormat_Alignment:
                        {
                            format.alignment = xmlElementName.Value;
                            break;
                        }

                    case xmlElementName_CsvFormat_Coding:
                        {
                            format.coding = xmlElementName.Value;
                            break;
                        }

                    case xmlElementName_CsvFormat_DoubleTextSeperator:
                        {
                            format.doubleTextSeperator = xmlElementName.Value == "1";
                            break;
                        }

                    case xmlElementName_CsvFormat_EndLineWithSeperatorText:
                        {
                            format.endLineWithSeperatorText = xmlElementName.Value == "1";
                            break;
                        }

                    // The value read here is replaced with true at the end of
                    // GetFormatDescription.
                    case xmlElementName_CsvFormat_Header:
                        {
                            format.hasHeader = xmlElementName.Value == "1";
                            break;
                        }

                    case xmlElementName_CsvFormat_Headline:
                        {
                            format.headline = xmlElementName.Value == "1";
                            break;
                        }

                    case xmlElementName_CsvFormat_LayoutStyle:
                        {
                            format.layoutStyle = xmlElementName.Value;
                            break;
                        }

                    case xmlElementName_CsvFormat_RowFrom:
                        {
                            format.rowFrom = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_CsvFormat_RowTo:
                        {
                            format.rowTo = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_CsvFormat_SeperatorField:
                        {
                            format.seperatorField = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_CsvFormat_SeperatorText:
                        {
                            format.seperatorText = xmlElementName.Value;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds one Field from the elements at any depth below a Field element, with the same
        /// local-name matching, "1"-only flags and Convert.ToInt32 parsing as the property readers.
        /// Elements that are absent leave the defaults of a new Field: 0 for numbers, false for
        /// flags, null for strings and an empty additionalValidations list.
        /// </summary>
        private static Field GetField(XElement fieldElement)
        {
            Field field = new Field();

            foreach (XElement xmlElementName in fieldElement.Descendants())
            {
                switch (xmlElementName.Name.LocalName)
                {
                    case xmlElementName_Field_CalculationRule:
                        {
                            field.CalculationRule = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Field_CreditDebitSign:
                        {
                            field.creditDebitSign = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_DecimalPlaces:
                        {
                            field.decimalPlaces = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_Field_Exportable:
                        {
                            field.exportable = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_FixedLength:
                        {
                            field.fixedLength = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_Field_FormatExpression:
                        {
                            field.formatExpression = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Field_FormatType:
                        {
                            field.formatType = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Field_GroupingSymbol:
                        {
                            field.groupingSymbol = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_Importable:
                        {
                            field.importable = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_IsFormatable:
                        {
                            field.isFormatable = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_Label:
                        {
                            field.label = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Field_LabelAlias:
                        {
                            field.labelAlias = xmlElementName.Value;
                            break;
                        }
                    case xmlElementName_Field_Length:
                        {
                            field.length = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_Field_Necessary:
                        {
                            field.necessary = xmlElementName.Value == "1";
                            break;
                        }
                    case xmlElementName_Field_OrdinalNumber:
                        {
                            // ordinalNumber keys format.fields, so a second field without an
                            // OrdinalNumber element also gets 0 and makes the Add in
                            // GetFormatDescription throw.
                            field.ordinalNumber = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_Field_FieldId:
                        {
                            field.fieldId = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                    case xmlElementName_Field_BaseFieldId:
                        {
                            // baseFieldId keys fieldsOnBaseId; fields without it all share base id
                            // 0, and only the first of them enters that lookup.
                            field.baseFieldId = Convert.ToInt32(xmlElementName.Value);
                            break;
                        }
                }
            }

            return field;
        }
    }
}
