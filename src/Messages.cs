/*
 * Holds the program's user-facing texts as public static strings, mostly German labels, message
 * fragments and column captions, plus file-dialog, path and culture constants. Two arrays list the
 * header field captions and the header error texts. None of the fields are readonly, so any code
 * can replace a text at run time.
 */
using System;

namespace DordaFen
{
    /// <summary>
    /// All members are static, so texts are read through the class name and no instance is needed.
    /// </summary>
    public class Messages
    {
    #region Mensajes

        /// <summary>
        /// Short captions such as error, header, source, content and note, usable as labels or
        /// column headers.
        /// </summary>
        public static string sMessage1         = "Fehler";
        public static string sMessage3         = "Header";
        public static string sMessage4         = "Quelle";
        public static string sMessage5         = "Inhalt";
        public static string sMessage6         = "Hinweis";
        public static string sMessage7         = "Hinweise";
        public static string sMessage8         = "Feldinhalt-Nr.";
        /// <summary>
        /// Title and filter for opening a CSV file.
        /// </summary>
        public static string sMessage9         = "Open CSV file";
        /// <summary>
        /// Windows Forms filter syntax: the text before the bar is shown, and after it two wildcard
        /// patterns joined by a semicolon select DTVF_ or EXTF_ CSV files.
        /// </summary>
        public static string sMessage10        = "CSV Files|DTVF_*.csv;EXTF_*.csv";
        public static string sMessage11        = "Kontonummer";
        public static string sMessage12        = "Bezeichnung";
        public static string sMessage13        = "Prüfergebnis";
        /// <summary>
        /// The leading space lets this unit follow a number directly, e.g. 8 + " Ziffern" gives "8
        /// Ziffern".
        /// </summary>
        public static string sMessage18        = " Ziffern";
        public static string sMessage20        = "Fehlermeldungen aller Datensätze ";
        public static string sMessage21        = "Hinweismeldungen aller Datensätze ";
        /// <summary>
        /// Complete error sentences: the data category matches no file type, the format file is
        /// faulty, or the record's data count is wrong.
        /// </summary>
        public static string sMessage22        = "Datenkategorie konnte nicht zu einem Dateityp zugeordnet werden.";
        public static string sMessage23        = "Format-Datei ist fehlerhaft";
        public static string sMessage24        = "Anzahl der Daten im Datensatz ist falsch";
        public static string sMessage27        = "Debitoren/Kreditoren";
        public static string sMessage28        = "Kontenbeschriftungen";
        public static string sMessage29        = "Buchungsstapel";
        public static string sMessage30        = "Textschlüssel";
        /// <summary>
        /// Like the digits suffix, the leading space lets this follow a length number, e.g. "30
        /// Zeichen".
        /// </summary>
        public static string sMessage31        = " Zeichen";
        public static string sMessage32        = "Daten";
        public static string sMessage33        = "Konto";
        public static string sMessage34        = "Korrekt";
        public static string sMessage36        = "Datensatz-Nr.";
        public static string sMessage37        = "Es wurden keine Datensätze eingelesen.";
        /// <summary>
        /// A prefix with a trailing hyphen, so text appended to it forms a compound word such as
        /// "Header-Inhalt".
        /// </summary>
        public static string sMessage38        = "Header-";
        public static string sMessage39        = "Fehler-Nr.";
        /// <summary>
        /// Together with the two fragments below, the spaces allow a sentence to be assembled
        /// around numbers, e.g. fragment + "12" + " ist " + "10" + " anstelle von " + "11".
        /// </summary>
        public static string sMessage40        = "Die Feldanzahl der Datensatzzeile ";
        public static string sMessage41        = " ist ";
        public static string sMessage42        = " anstelle von ";
        /// <summary>
        /// Starts with a newline escape, so appended to another message it begins a new line.
        /// </summary>
        public static string sMessage43        = "\nEs wird nur das Prüfergebnis des Headers ausgegeben.";
        public static string sMessage44        = "Datei ist Fehlerhaft";
        public static string sMessage45        = "Der Formatname im Header kann nicht zu einem Dateityp zugeordnet werden.";
        public static string sMessage46        = "' ist ungültig.";
        /// <summary>
        /// These fragments begin with a single quote, closing a quoted field name placed before
        /// them, e.g. "'Konto" + "' ist ungültig.".
        /// </summary>
        public static string sMessage47        = "' beinhaltet ungültige Zeichen";
        public static string sMessage48        = "' - Feldinhalt ist leer";
        public static string sMessage49        = " Feldinhalt ist leer";
        /// <summary>
        /// Ends with a space so a maximum length can follow, e.g. "' - Feldinhalt ist länger als "
        /// + "9".
        /// </summary>
        public static string sMessage50        = "' - Feldinhalt ist länger als ";
        public static string sMessage51        = "' beinhaltet Leerzeichen";
        public static string sMessage52        = "' ist Null(0)";
        public static string sMessage53        = "Value konnte nicht gefunden werden";
        public static string sMessage54        = "Daten-Hinweise:TRUE";
        public static string sMessage55        = "Hinweismeldungen aller Datensätze:";
        /// <summary>
        /// Both begin with a backslash, so they are appended to a directory path to form a file or
        /// subfolder path.
        /// </summary>
        public static string sMessage56        = "\\Filter.dat";
        public static string sMessage57        = "unbekanntes Header-Feld";
        /// <summary>
        /// A .NET culture name for German (Germany).
        /// </summary>
        public static string sMessage58        = "de-DE";
        public static string sMessage59        = "\\Formate";
        /// <summary>
        /// A single double-quote character, usable for wrapping or matching quoted text.
        /// </summary>
        public static string sMessage60        = "\"";
        public static string sMessage61        = "Header-Inhalt";
        /// <summary>
        /// With the parenthesis fragments below, a result can be written as a label followed by a
        /// value in brackets.
        /// </summary>
        public static string sMessage62        = "Prüfergebnis der Exportdatei: ";
        public static string sMessage63        = ")";
        public static string sMessage64        = " (";
        /// <summary>
        /// Like the other quote-led fragments, these close a quoted field name and end with a space
        /// for a digit count.
        /// </summary>
        public static string sMessage65        = "': Vorkommastellen sind länger als ";
        public static string sMessage66        = "': Nachkommastellen sind länger als ";
        public static string sMessage67        = " (0)";
        public static string sMessage68        = "Hinweis-Nr.";
        public static string sMessage69        = "Meldungsart";
        public static string sMessage70        = "Meldungs-Nr.";
        /// <summary>
        /// Labels ending in a colon and space, for writing a label directly followed by its value.
        /// </summary>
        public static string sMessage71        = "Fehler-Nr.: ";
        public static string sMessage72        = "Datensatz-Nr.: ";
        public static string sMessage73        = "Hinweis-Nr.: ";
        public static string sMessage74        = "Bezeichnung: ";
        public static string sMessage75        = "Inhalt: ";
        public static string sMessage76        = "Prüfergebnis: ";
        public static string sMessage77        = "Dateiname mit dazugehörigem Pfad: ";
        public static string sMessage78        = "Datenkategorie: ";
        public static string sMessage79        = "Ergebnis der Headerprüfung:";
        public static string sMessage80        = "Fehlermeldungen des Headers:";
        public static string sMessage81        = "Hinweismeldungen des Headers:";
        public static string sMessage82        = "Feldinhalt-Nr.: ";
        public static string sMessage83        = "Ergebnis der Datenprüfung:";
        public static string sMessage84        = "Fehlermeldungen der Daten:";
        public static string sMessage85        = "Hinweismeldungen der Daten:";
        /// <summary>
        /// A newline and a long underscore rule, usable to separate blocks of printed or exported
        /// text.
        /// </summary>
        public static string sMessage86        = "\n";
        public static string sMessage87        = "_________________________________________________________________________________________________";
        /// <summary>
        /// Fragments that put a page number in brackets, e.g. "(Seite: " + "2" + " )".
        /// </summary>
        public static string sMessage88        = "(Seite: ";
        public static string sMessage89        = " )";
        public static string sMessage90        = "Bitte öffnen Sie zuerst eine Datei.";
        public static string sMessage91        = "Hinweis";
        /// <summary>
        /// Singular of the digits suffix, for a count of one: " Ziffer".
        /// </summary>
        public static string sMessage92        = " Ziffer";
        public static string sMessage93        = "Alle Meldungen des Datensatzes Nr. ";
        public static string sMessage94        = "Alle Meldungen eines selektierten Datensatzes";
        /// <summary>
        /// Names written like list-view control names, used as strings.
        /// </summary>
        public static string sMessage95        = "listView_Header";
        public static string sMessage96        = "Listview_DatensatzMeldungen";
        public static string sMessage97        = "Listview_HeaderFehlermeldungen";
        public static string sMessage98        = "Listview_HeaderWarnmeldungen";
        public static string sMessage99        = "Listview_DatenFehlermeldungen";
        public static string sMessage100       = "Listview_DatenWarnmeldungen";
        public static string sMessage101       = "listView_AlleDatenMeldungen";

        /// <summary>
        /// Header field captions in order, 26 entries; a field's position in the header can index
        /// this array.
        /// </summary>
        public static string[] HeaderTexte  = 
        {"TORDEREL-Format-KZ", "Versionsnummer", "Datenkategorie", "Formatname", "Formatversion", "Erzeugt am", "Importiert", 
        "Herkunft", "Exportiert von", "Importiert von", "Berater", "Mandant", "WJ-Beginn", "Sachkontenlänge", "Datum von", 
        "Datum bis", "Bezeichnung", "Diktatkürzel", "Buchungstyp", "Rechnungslegungszweck", "reserviert", "WKZ", 
        "reserviert", "reserviert", "reserviert", "reserviert"};

        /// <summary>
        /// Header error texts, also 26 entries; index 0 is an empty string, so a nonzero index
        /// selects a real message.
        /// </summary>
        public static string[] HeaderFehlerTexte = 
        {"", "'TORDEREL-Format-KZ' muß \"EXTF\" sein", "Mussfeld nicht vorhanden","Feldinhalt nicht numerisch oder zu groß",
        "Header-Version unbekannt","Datenkategorie unbekannt","Formatname unbekannt","Formatname kann der Datenkategorie nicht zugeordnet werden",
        "Textfelder müssen in Anführungszeichen gesetzt werden","Formatversion kann der Datenkategorie nicht zugeordnet werden",
        "Datum/Uhrzeit ungültig","Feldinhalt wird vom Import gefüllt. Feldinhalt wird ignoriert","Durch die Stapelverarbeitung wird die Herkunft zu \"SV\"",
        "Feldinhalt ungültig","Feldinhalt nur für Datenkategorie \"Buchungsstapel\" relevant",
        "Feldinhalt zu lang. Wird beim Import abgeschnitten","Reserviertes Feldinhalt. Feldinhalt wird ignoriert",
        "Feldinhalt nicht gefüllt. Es wird die SKL aus dem Rechnungswesen-Bestand zugrunde gelegt",
        "Feldinhalt nicht gefüllt. Es wird Rechnungslegungszweck 0 = alle Bereiche zugrunde gelegt", 
        "Feldinhalt nicht gefüllt. Es wird die Stapelkategorie 10 = gebucht zugrunde gelegt",
        "Feldinhalt nicht gefüllt. Es werden FIBU-Stapel erzeugt", 
        "Datei-Header enthält nicht alle erforderlichen Felder",
        "'Datum von' kleiner Wirtschaftsjahresbeginn",
        "'Datum bis' kleiner als 'Datum von'",
        "'Datum von' und 'Datum bis' in unterschiedlichen Wirtschaftsjahren",
        "'Datum bis' größer als mögliches Wirtschaftsjahresende"};

        #endregion

    }
}
