namespace DordaFen.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DordaFen.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AbkuerzungNr {
            get {
                return ResourceManager.GetString("AbkuerzungNr", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Datei {
            get {
                return ResourceManager.GetString("Berichtstext_Datei", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Datensaetze {
            get {
                return ResourceManager.GetString("Berichtstext_Datensaetze", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Datensatz {
            get {
                return ResourceManager.GetString("Berichtstext_Datensatz", resourceCulture);
            }
        }
        
        internal static string Berichtstext_GepruefteDatei {
            get {
                return ResourceManager.GetString("Berichtstext_GepruefteDatei", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Header {
            get {
                return ResourceManager.GetString("Berichtstext_Header", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Hinweis {
            get {
                return ResourceManager.GetString("Berichtstext_Hinweis", resourceCulture);
            }
        }
        
        internal static string Berichtstext_keine_Bezeichnung {
            get {
                return ResourceManager.GetString("Berichtstext_keine_Bezeichnung", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Protokoll_vom_ {
            get {
                return ResourceManager.GetString("Berichtstext_Protokoll_vom_", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Pruefdatum {
            get {
                return ResourceManager.GetString("Berichtstext_Pruefdatum", resourceCulture);
            }
        }
        
        internal static string Berichtstext_Ueberschrift {
            get {
                return ResourceManager.GetString("Berichtstext_Ueberschrift", resourceCulture);
            }
        }
        
        internal static string DatenkategorieText {
            get {
                return ResourceManager.GetString("DatenkategorieText", resourceCulture);
            }
        }
        
        internal static string Torderel_Format_Kennzeichen_Text {
            get {
                return ResourceManager.GetString("Torderel_Format_Kennzeichen_Text", resourceCulture);
            }
        }
        
        internal static string DetailsText {
            get {
                return ResourceManager.GetString("DetailsText", resourceCulture);
            }
        }
        
        internal static string DetailsZuDatensatzText {
            get {
                return ResourceManager.GetString("DetailsZuDatensatzText", resourceCulture);
            }
        }
        
        internal static string DetailsZuHeaderText {
            get {
                return ResourceManager.GetString("DetailsZuHeaderText", resourceCulture);
            }
        }
        
        internal static string DoppelpunktMitLeerzeichen {
            get {
                return ResourceManager.GetString("DoppelpunktMitLeerzeichen", resourceCulture);
            }
        }
        
        internal static string Feldname_ohne_Namen {
            get {
                return ResourceManager.GetString("Feldname_ohne_Namen", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Analyse_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Analyse_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Analyse_32x32 {
            get {
                object obj = ResourceManager.GetObject("FI_Analyse_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Datei_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Datei_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Drucken_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Drucken_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Hilfe_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Hilfe_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Information_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Information_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Liste_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Liste_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Liste_Bearbeiten_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Liste-Bearbeiten_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Oeffnen_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Oeffnen_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Speichern_16x16 {
            get {
                object obj = ResourceManager.GetObject("FI_Speichern_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Filename_Helpfile {
            get {
                return ResourceManager.GetString("Filename_Helpfile", resourceCulture);
            }
        }
        
        internal static string Filename_PrefixProtokollfile {
            get {
                return ResourceManager.GetString("Filename_PrefixProtokollfile", resourceCulture);
            }
        }
        
        internal static string FileNotFound_Titel {
            get {
                return ResourceManager.GetString("FileNotFound_Titel", resourceCulture);
            }
        }
        
        internal static string FormatDateiFehlerhaft {
            get {
                return ResourceManager.GetString("FormatDateiFehlerhaft", resourceCulture);
            }
        }
        
        internal static string FormatDateiFehlerhaft_Titel {
            get {
                return ResourceManager.GetString("FormatDateiFehlerhaft_Titel", resourceCulture);
            }
        }
        
        internal static string FormatNichtGefunden {
            get {
                return ResourceManager.GetString("FormatNichtGefunden", resourceCulture);
            }
        }
        
        internal static string FormatNichtGefunden_Titel {
            get {
                return ResourceManager.GetString("FormatNichtGefunden_Titel", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap grafik_infodialog {
            get {
                object obj = ResourceManager.GetObject("grafik_infodialog", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Headerfeld_Anwendungsinformation {
            get {
                return ResourceManager.GetString("Headerfeld_Anwendungsinformation", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Berater {
            get {
                return ResourceManager.GetString("Headerfeld_Berater", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Beraternummer {
            get {
                return ResourceManager.GetString("Headerfeld_Beraternummer", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Bezeichnung {
            get {
                return ResourceManager.GetString("Headerfeld_Bezeichnung", resourceCulture);
            }
        }
        
        internal static string Headerfeld_BranchenloesungId {
            get {
                return ResourceManager.GetString("Headerfeld_BranchenloesungId", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Buchungstyp {
            get {
                return ResourceManager.GetString("Headerfeld_Buchungstyp", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Datenkategorie {
            get {
                return ResourceManager.GetString("Headerfeld_Datenkategorie", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Torderel_Format_KZ {
            get {
                return ResourceManager.GetString("Headerfeld_Torderel_Format_KZ", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Datum_Bis {
            get {
                return ResourceManager.GetString("Headerfeld_Datum_Bis", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Datum_Von {
            get {
                return ResourceManager.GetString("Headerfeld_Datum_Von", resourceCulture);
            }
        }
        
        internal static string Headerfeld_DatumBis {
            get {
                return ResourceManager.GetString("Headerfeld_DatumBis", resourceCulture);
            }
        }
        
        internal static string Headerfeld_DatumVon {
            get {
                return ResourceManager.GetString("Headerfeld_DatumVon", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Derivatskennzeichen {
            get {
                return ResourceManager.GetString("Headerfeld_Derivatskennzeichen", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Diktatkuerzel {
            get {
                return ResourceManager.GetString("Headerfeld_Diktatkuerzel", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Erzeugt_am {
            get {
                return ResourceManager.GetString("Headerfeld_Erzeugt_am", resourceCulture);
            }
        }
        
        internal static string Headerfeld_ErzeugtAm {
            get {
                return ResourceManager.GetString("Headerfeld_ErzeugtAm", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Exportiert_von {
            get {
                return ResourceManager.GetString("Headerfeld_Exportiert_von", resourceCulture);
            }
        }
        
        internal static string Headerfeld_ExportiertVon {
            get {
                return ResourceManager.GetString("Headerfeld_ExportiertVon", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Festschreibeinformation {
            get {
                return ResourceManager.GetString("Headerfeld_Festschreibeinformation", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Formatname {
            get {
                return ResourceManager.GetString("Headerfeld_Formatname", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Formatversion {
            get {
                return ResourceManager.GetString("Headerfeld_Formatversion", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Herkunftskennzeichen {
            get {
                return ResourceManager.GetString("Headerfeld_Herkunftskennzeichen", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Importiert_am {
            get {
                return ResourceManager.GetString("Headerfeld_Importiert_am", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Importiert_von {
            get {
                return ResourceManager.GetString("Headerfeld_Importiert_von", resourceCulture);
            }
        }
        
        internal static string Headerfeld_ImportiertAm {
            get {
                return ResourceManager.GetString("Headerfeld_ImportiertAm", resourceCulture);
            }
        }
        
        internal static string Headerfeld_ImportiertVon {
            get {
                return ResourceManager.GetString("Headerfeld_ImportiertVon", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Kurs {
            get {
                return ResourceManager.GetString("Headerfeld_Kurs", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Mandant {
            get {
                return ResourceManager.GetString("Headerfeld_Mandant", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Mandantennummer {
            get {
                return ResourceManager.GetString("Headerfeld_Mandantennummer", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Rechnungslegungszweck {
            get {
                return ResourceManager.GetString("Headerfeld_Rechnungslegungszweck", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Reserviert1 {
            get {
                return ResourceManager.GetString("Headerfeld_Reserviert1", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Reserviert2 {
            get {
                return ResourceManager.GetString("Headerfeld_Reserviert2", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Reserviert3 {
            get {
                return ResourceManager.GetString("Headerfeld_Reserviert3", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Reserviert4 {
            get {
                return ResourceManager.GetString("Headerfeld_Reserviert4", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Reserviert5 {
            get {
                return ResourceManager.GetString("Headerfeld_Reserviert5", resourceCulture);
            }
        }
        
        internal static string Headerfeld_ReserviertFelderNeutral {
            get {
                return ResourceManager.GetString("Headerfeld_ReserviertFelderNeutral", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Sachkontenlänge {
            get {
                return ResourceManager.GetString("Headerfeld_Sachkontenlänge", resourceCulture);
            }
        }
        
        internal static string Headerfeld_SKR {
            get {
                return ResourceManager.GetString("Headerfeld_SKR", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Stapelkategorie {
            get {
                return ResourceManager.GetString("Headerfeld_Stapelkategorie", resourceCulture);
            }
        }
        
        internal static string Headerfeld_Versionsnummer {
            get {
                return ResourceManager.GetString("Headerfeld_Versionsnummer", resourceCulture);
            }
        }
        
        internal static string Headerfeld_WJ_Beginn {
            get {
                return ResourceManager.GetString("Headerfeld_WJ_Beginn", resourceCulture);
            }
        }
        
        internal static string Headerfeld_WjBeginn {
            get {
                return ResourceManager.GetString("Headerfeld_WjBeginn", resourceCulture);
            }
        }
        
        internal static string Headerfeld_WKZ {
            get {
                return ResourceManager.GetString("Headerfeld_WKZ", resourceCulture);
            }
        }
        
        internal static string HeaderKannNichtInterpretiertWerden {
            get {
                return ResourceManager.GetString("HeaderKannNichtInterpretiertWerden", resourceCulture);
            }
        }
        
        internal static string HeaderKannNichtInterpretiertWerden_Titel {
            get {
                return ResourceManager.GetString("HeaderKannNichtInterpretiertWerden_Titel", resourceCulture);
            }
        }
        
        internal static string HeaderText {
            get {
                return ResourceManager.GetString("HeaderText", resourceCulture);
            }
        }
        
        internal static string KommaUndLeerzeichenFuerAufzaehlungen {
            get {
                return ResourceManager.GetString("KommaUndLeerzeichenFuerAufzaehlungen", resourceCulture);
            }
        }
        
        internal static string LeerzeichenProzentzeichen {
            get {
                return ResourceManager.GetString("LeerzeichenProzentzeichen", resourceCulture);
            }
        }
        
        internal static string Message_ID_Separator {
            get {
                return ResourceManager.GetString("Message_ID_Separator", resourceCulture);
            }
        }
        
        internal static string Message0001_ValidateLength {
            get {
                return ResourceManager.GetString("Message0001_ValidateLength", resourceCulture);
            }
        }
        
        internal static string Message0002_ValidateNumeric {
            get {
                return ResourceManager.GetString("Message0002_ValidateNumeric", resourceCulture);
            }
        }
        
        internal static string Message0003_ValidateMussfeld {
            get {
                return ResourceManager.GetString("Message0003_ValidateMussfeld", resourceCulture);
            }
        }
        
        internal static string Message0004_ValidateFieldValue {
            get {
                return ResourceManager.GetString("Message0004_ValidateFieldValue", resourceCulture);
            }
        }
        
        internal static string Message0005_ValidateFieldValueAndSuggestion {
            get {
                return ResourceManager.GetString("Message0005_ValidateFieldValueAndSuggestion", resourceCulture);
            }
        }
        
        internal static string Message0006_zuVieleFelder {
            get {
                return ResourceManager.GetString("Message0006_zuVieleFelder", resourceCulture);
            }
        }
        
        internal static string Message0007_zuWenigeFelder {
            get {
                return ResourceManager.GetString("Message0007_zuWenigeFelder", resourceCulture);
            }
        }
        
        internal static string Message0008_FieldMateMissing {
            get {
                return ResourceManager.GetString("Message0008_FieldMateMissing", resourceCulture);
            }
        }
        
        internal static string Message0009_AdressatTypUndFelderPassenNichtZusammen {
            get {
                return ResourceManager.GetString("Message0009_AdressatTypUndFelderPassenNichtZusammen", resourceCulture);
            }
        }
        
        internal static string Message0100_HeaderVersionFalsch {
            get {
                return ResourceManager.GetString("Message0100_HeaderVersionFalsch", resourceCulture);
            }
        }
        
        internal static string Message0101_TorderelFormatKz {
            get {
                return ResourceManager.GetString("Message0101_TorderelFormatKz", resourceCulture);
            }
        }
        
        internal static string Message0102_HeaderVersion {
            get {
                return ResourceManager.GetString("Message0102_HeaderVersion", resourceCulture);
            }
        }
        
        internal static string Message0103_Datenkategorie {
            get {
                return ResourceManager.GetString("Message0103_Datenkategorie", resourceCulture);
            }
        }
        
        internal static string Message0104_FormatnameUnbekannt {
            get {
                return ResourceManager.GetString("Message0104_FormatnameUnbekannt", resourceCulture);
            }
        }
        
        internal static string Message0105_FormatnameUnzulaessig {
            get {
                return ResourceManager.GetString("Message0105_FormatnameUnzulaessig", resourceCulture);
            }
        }
        
        internal static string Message0106_ValidateFeldinhaltUngeprueft {
            get {
                return ResourceManager.GetString("Message0106_ValidateFeldinhaltUngeprueft", resourceCulture);
            }
        }
        
        internal static string Message0107_HerkunftskennzeichenWirdErsetzt {
            get {
                return ResourceManager.GetString("Message0107_HerkunftskennzeichenWirdErsetzt", resourceCulture);
            }
        }
        
        internal static string Message0108_FeldKleinerAls {
            get {
                return ResourceManager.GetString("Message0108_FeldKleinerAls", resourceCulture);
            }
        }
        
        internal static string Message0109_DatumVonDatumBis_JahrUnterschiedlich {
            get {
                return ResourceManager.GetString("Message0109_DatumVonDatumBis_JahrUnterschiedlich", resourceCulture);
            }
        }
        
        internal static string Message0110_FeldNichtInHochkommas {
            get {
                return ResourceManager.GetString("Message0110_FeldNichtInHochkommas", resourceCulture);
            }
        }
        
        internal static string Message0111_TorderelFormatKzNichtInHochkommas {
            get {
                return ResourceManager.GetString("Message0111_TorderelFormatKzNichtInHochkommas", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap MS232 {
            get {
                object obj = ResourceManager.GetObject("MS232", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MS2321 {
            get {
                object obj = ResourceManager.GetObject("MS2321", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Neut431 {
            get {
                object obj = ResourceManager.GetObject("Neut431", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Neut4311 {
            get {
                object obj = ResourceManager.GetObject("Neut4311", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Progress_ErstelleBericht {
            get {
                return ResourceManager.GetString("Progress_ErstelleBericht", resourceCulture);
            }
        }
        
        internal static string Progress_ErstelleDatensatzliste {
            get {
                return ResourceManager.GetString("Progress_ErstelleDatensatzliste", resourceCulture);
            }
        }
        
        internal static string Progress_LadeHeaderUndFormat {
            get {
                return ResourceManager.GetString("Progress_LadeHeaderUndFormat", resourceCulture);
            }
        }
        
        internal static string Progress_LadeUndPruefeDatensaetze {
            get {
                return ResourceManager.GetString("Progress_LadeUndPruefeDatensaetze", resourceCulture);
            }
        }
        
        internal static string Progress_LayoutWirdBerechnet {
            get {
                return ResourceManager.GetString("Progress_LayoutWirdBerechnet", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap SI_Datei_neu_16x16 {
            get {
                object obj = ResourceManager.GetObject("SI_Datei-neu_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SI_Datei_ok_16x16 {
            get {
                object obj = ResourceManager.GetObject("SI_Datei-ok_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Summary_Datensatzmeldungen {
            get {
                return ResourceManager.GetString("Summary_Datensatzmeldungen", resourceCulture);
            }
        }
        
        internal static string Summary_Felder {
            get {
                return ResourceManager.GetString("Summary_Felder", resourceCulture);
            }
        }
        
        internal static string Summary_Headermeldungen {
            get {
                return ResourceManager.GetString("Summary_Headermeldungen", resourceCulture);
            }
        }
        
        internal static string Summary_Versionskuerzel {
            get {
                return ResourceManager.GetString("Summary_Versionskuerzel", resourceCulture);
            }
        }
        
        internal static string UnbekannterHeader {
            get {
                return ResourceManager.GetString("UnbekannterHeader", resourceCulture);
            }
        }
        
        internal static string UnbekanntesFormat {
            get {
                return ResourceManager.GetString("UnbekanntesFormat", resourceCulture);
            }
        }
        
        internal static string Unterverzeichnisname_Formate {
            get {
                return ResourceManager.GetString("Unterverzeichnisname_Formate", resourceCulture);
            }
        }
        
        internal static string VersionsnummerText {
            get {
                return ResourceManager.GetString("VersionsnummerText", resourceCulture);
            }
        }
    }
}
