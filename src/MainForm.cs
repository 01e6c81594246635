/*
 * Checks one import file and shows the result in the window. A file comes either from
 * CommandOpenFileName when the window loads or from the open dialog, and PruefeDatei then replaces
 * pruefergebnis with a new result. PruefeInhalt reads the header line and validates it. It then
 * looks up the matching format description and validates every following record against it.
 * ZeigeErgebnis fills the lists and the summary from pruefergebnis. The selection handler, the
 * field-name helpers and SpeichereProtokoll also read pruefergebnis, so they depend on a file
 * having been checked first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DordaFen.Properties;

namespace DordaFen
{
    /// <summary>
    /// Hauptfenster: prüft eine Importdatei (Header, Formatbeschreibung, Datensätze) und zeigt
    /// alle Meldungen in den sieben Listen, deren Namen in Messages stehen.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Datei aus der Kommandozeile (-o:), die beim Laden des Fensters geprüft wird.
        /// </summary>
        public string CommandOpenFileName { get; set; }

        // Ergebnis der zuletzt geprüften Datei; null, solange keine Datei geprüft wurde.
        private FileContentAndValidationResults pruefergebnis;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load runs after the caller has set CommandOpenFileName, so a file passed on the
            // command line is checked before the user sees the window.
            if (!string.IsNullOrEmpty(CommandOpenFileName))
                PruefeDatei(CommandOpenFileName);
        }

        private void oeffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = Messages.sMessage9, Filter = Messages.sMessage10 })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    PruefeDatei(dialog.FileName);
            }
        }

        private void protokollSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a checked file there is nothing to report, so an information box is shown
            // instead of the save dialog.
            if (pruefergebnis == null)
            {
                MessageBox.Show(this, Messages.sMessage90, Messages.sMessage91, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                // Suggests a name next to the checked file: for "C:\Daten\EXTF.csv" the dialog
                // offers the prefix plus "EXTF.csv.html" in "C:\Daten".
                dialog.FileName = Resources.Filename_PrefixProtokollfile + Path.GetFileName(pruefergebnis.fileName) + ".html";
                dialog.InitialDirectory = Path.GetDirectoryName(pruefergebnis.fileName);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SpeichereProtokoll(dialog.FileName);
            }
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        internal void SpeichereProtokoll(string protokollDatei)
        {
            SetzeStatus(Resources.Progress_ErstelleBericht);
            // The HTML report is built from pruefergebnis and the current time and written as
            // UTF-8. Callers must make sure a file has been checked, as the menu handler does.
            File.WriteAllText(protokollDatei, HtmlProtokoll.CreateHtmlFile(pruefergebnis, DateTime.Now), Encoding.UTF8);
            SetzeStatus(string.Empty);
        }

        private void PruefeDatei(string fileName)
        {
            // A missing file leaves the previous result and its lists unchanged.
            if (!File.Exists(fileName))
            {
                MessageBox.Show(this, fileName, Resources.FileNotFound_Titel, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Ein neues Ergebnis ersetzt das der vorigen Datei ganz.
            pruefergebnis = new FileContentAndValidationResults { fileName = fileName };
            string[] fehler;
            using (var reader = new StreamReader(fileName, Encoding.Default))
                fehler = PruefeInhalt(reader);
            // The lists are filled even when the check stopped after the header, so the header
            // messages are visible behind the warning box.
            ZeigeErgebnis();
            // PruefeInhalt returns text at index 0 and title at index 1.
            if (fehler != null)
                MessageBox.Show(this, fehler[0], fehler[1], MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Prüft Header und Datensätze in pruefergebnis. Gibt Text und Titel der Fehlermeldung
        /// zurück, wenn die Prüfung nach dem Header enden muss, sonst null.
        /// </summary>
        private string[] PruefeInhalt(StreamReader reader)
        {
            SetzeStatus(Resources.Progress_LadeHeaderUndFormat);
            // The format is not known yet, so the header line is always split with '"' as text
            // delimiter, doubled quotes allowed and ';' as field separator.
            var kopfzeile = FileInspector.ReadAndSplitLine(reader, '"', true, ';');
            // fieldNames starts empty, so HeaderFeldname returns an empty name for every field if
            // validation does not fill the names.
            var header = new Header { fields = kopfzeile.lineFields, headerLine = kopfzeile.line, fieldNames = new string[0] };
            // The inspector is created without a format because only the header is checked here. A
            // false result means the header cannot be interpreted at all, for example when it has
            // only one field.
            var lesbar = new FileInspector(null, header).ValidateHeader(header);
            // The header is stored before the early return so that ZeigeErgebnis can still list
            // its fields and messages.
            pruefergebnis.Header = header;
            if (!lesbar)
                return new[] { Resources.HeaderKannNichtInterpretiertWerden, Resources.HeaderKannNichtInterpretiertWerden_Titel };

            Format format;
            FileInspector inspector = null;
            try
            {
                var formatVerzeichnis = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Resources.Unterverzeichnisname_Formate);
                // The format description is chosen by template id, format name and format version
                // from the format subdirectory of the program directory. An exception while
                // reading it becomes the "faulty format file" message with the exception text.
                format = FormatHelper.GetFormatDescription(formatVerzeichnis, header.templateId, header.formatName, header.formatVersion);
                if (format != null)
                    inspector = new FileInspector(format, header);
            }
            catch (Exception ex)
            {
                return new[] { string.Format(Resources.FormatDateiFehlerhaft, ex.Message), Resources.FormatDateiFehlerhaft_Titel };
            }
            // No matching description: the message names the id, name and version that were
            // searched for.
            if (format == null)
                return new[] { string.Format(Resources.FormatNichtGefunden, header.templateId, header.formatName, header.formatVersion) + Messages.sMessage43, Resources.FormatNichtGefunden_Titel };

            // Format is set only once a description was found. DatenFeldname relies on it, and
            // Datenkategorietext also copes with null.
            pruefergebnis.Format = format;
            SetzeStatus(Resources.Progress_LadeUndPruefeDatensaetze);
            // An empty text separator means fields are not quoted. Only the first character of
            // each separator string is used.
            char? textTrenner = string.IsNullOrEmpty(format.seperatorText) ? (char?)null : format.seperatorText[0];
            var feldTrenner = format.seperatorField[0];
            // Counts records as ReadAndSplitLine returns them, not physical lines, because a
            // quoted field may span several lines. With a headline, the first data record gets
            // lineNumber 3 and importedLineNumber 1.
            var zeile = 1;
            // Die Zeile mit den Spaltenüberschriften ist kein Datensatz.
            if (format.headline && !reader.EndOfStream)
            {
                FileInspector.ReadAndSplitLine(reader, textTrenner, format.doubleTextSeperator, feldTrenner);
                zeile++;
            }
            while (!reader.EndOfStream)
            {
                var datensatz = FileInspector.ReadAndSplitLine(reader, textTrenner, format.doubleTextSeperator, feldTrenner);
                datensatz.lineNumber = ++zeile;
                // Numbers data records from 1 by the count of records already stored, and this
                // number is the key the record is stored under.
                datensatz.importedLineNumber = pruefergebnis.data.Count + 1;
                datensatz.inputLineType = InputLineTypes.Data;
                // inspector is set here because format was found above.
                datensatz.validationResultCollection = inspector.ValidateLine(datensatz.lineFields);
                pruefergebnis.AddInputLineAndValidationResult(datensatz.importedLineNumber, datensatz);
            }
            return null;
        }

        private void ZeigeErgebnis()
        {
            SetzeStatus(Resources.Progress_LayoutWirdBerechnet);
            // Clears all seven lists so that messages from a previously checked file do not
            // remain.
            foreach (var listView in new[] { listView_Header, Listview_HeaderFehlermeldungen, Listview_HeaderWarnmeldungen, listView_AlleDatenMeldungen, Listview_DatensatzMeldungen, Listview_DatenFehlermeldungen, Listview_DatenWarnmeldungen })
                listView.Items.Clear();
            // The record list is refilled without a selection, so the caption of the per-record
            // group box goes back to its neutral text.
            groupBox_DatensatzMeldungen.Text = Messages.sMessage94;

            var header = pruefergebnis.Header;
            if (header != null)
            {
                // One row per header field with its 1-based number, name, content and the texts of
                // that field's messages. A field without messages shows sMessage34.
                for (var i = 0; i < header.fields.Length; i++)
                {
                    var texte = header.validationResultCollection.GetSubValidationResultCollection(i).ValidationResultList.Select(m => m.messageText).ToArray();
                    var ergebnis = texte.Length == 0 ? Messages.sMessage34 : string.Join(Resources.KommaUndLeerzeichenFuerAufzaehlungen, texte);
                    listView_Header.Items.Add(new ListViewItem(new[] { FeldNr(i), HeaderFeldname(i), header.fields[i].Inhalt, ergebnis }));
                }
                foreach (var meldung in header.validationResultCollection.ValidationResultList)
                {
                    // Errors go to the error list, and every other severity goes to the warning
                    // list.
                    var liste = meldung.severity == SeverityTypes.Error ? Listview_HeaderFehlermeldungen : Listview_HeaderWarnmeldungen;
                    FuegeMeldungHinzu(liste, meldung, HeaderFeldname(meldung.ordinalNumber));
                }
            }

            SetzeStatus(Resources.Progress_ErstelleDatensatzliste);
            foreach (var datensatz in pruefergebnis.data.Values)
            {
                var nummer = datensatz.importedLineNumber.ToString();
                // Tag keeps the record for the selection handler. TrimEnd drops the trailing line
                // break that the stored raw line keeps.
                var zeile = new ListViewItem(new[] { nummer, Ergebnistext(datensatz.validationResultCollection.Severity), datensatz.line.TrimEnd() }) { Tag = datensatz };
                listView_AlleDatenMeldungen.Items.Add(zeile);
                foreach (var meldung in datensatz.validationResultCollection.ValidationResultList)
                {
                    var liste = meldung.severity == SeverityTypes.Error ? Listview_DatenFehlermeldungen : Listview_DatenWarnmeldungen;
                    // The record number is passed as the leading column, before field number and
                    // field name.
                    FuegeMeldungHinzu(liste, meldung, DatenFeldname(meldung.ordinalNumber), nummer);
                }
            }

            // The message counts are taken from the filled lists, so the summary always matches
            // what the lists show.
            label_Zusammenfassung.Text = string.Join(Environment.NewLine,
                Messages.sMessage77 + pruefergebnis.fileName,
                Messages.sMessage78 + Datenkategorietext(pruefergebnis.Format),
                string.Format(Resources.Summary_Headermeldungen, Listview_HeaderFehlermeldungen.Items.Count, Listview_HeaderWarnmeldungen.Items.Count),
                string.Format(Resources.Summary_Datensatzmeldungen, pruefergebnis.data.Count, Listview_DatenFehlermeldungen.Items.Count, Listview_DatenWarnmeldungen.Items.Count));
            SetzeStatus(string.Empty);
        }

        private void listView_AlleDatenMeldungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            Listview_DatensatzMeldungen.Items.Clear();
            // Without a selection the group box is reset and the per-record list stays empty.
            if (listView_AlleDatenMeldungen.SelectedItems.Count == 0)
            {
                groupBox_DatensatzMeldungen.Text = Messages.sMessage94;
                return;
            }
            var datensatz = (InputLineAndValidationResult)listView_AlleDatenMeldungen.SelectedItems[0].Tag;
            groupBox_DatensatzMeldungen.Text = Messages.sMessage93 + datensatz.importedLineNumber;
            foreach (var meldung in datensatz.validationResultCollection.ValidationResultList)
                FuegeMeldungHinzu(Listview_DatensatzMeldungen, meldung, DatenFeldname(meldung.ordinalNumber), Ergebnistext(meldung.severity));
        }

        /// <summary>
        /// Ein Klick sortiert nach der Spalte, ein weiterer Klick auf dieselbe Spalte kehrt die
        /// Reihenfolge um. Den Sortierer bekommt eine Liste erst beim ersten Klick, denn solange
        /// er keine Reihenfolge hat, würde er die Zeilen beim Einfügen durcheinanderbringen.
        /// </summary>
        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            var listView = (ListView)sender;
            var sorter = listView.ListViewItemSorter as ListViewColumnSorter;
            if (sorter == null)
                listView.ListViewItemSorter = sorter = new ListViewColumnSorter();
            // The same column clicked again while ascending becomes descending. Any other click
            // sorts ascending by the clicked column: column 1, then column 1 again, then column 0
            // gives ascending, descending, ascending.
            if (e.Column == sorter.SortColumn && sorter.Order == SortOrder.Ascending)
            {
                sorter.Order = SortOrder.Descending;
            }
            else
            {
                sorter.SortColumn = e.Column;
                sorter.Order = SortOrder.Ascending;
            }
            listView.Sort();
        }

        /// <summary>
        /// Die Spalten vor den Meldungsspalten (z. B. Datensatz-Nr.) stehen in vorspalten.
        /// </summary>
        private static void FuegeMeldungHinzu(ListView liste, ValidationResult meldung, string feldname, params string[] vorspalten)
        {
            // Column order: the leading columns first, then field number, field name, message id
            // and message text.
            var spalten = new List<string>(vorspalten) { FeldNr(meldung.ordinalNumber), feldname, meldung.messageId.ToString(), meldung.messageText };
            liste.Items.Add(new ListViewItem(spalten.ToArray()));
        }

        // Meldungen zur ganzen Zeile haben keine Feldnummer (ordinalNumber -1).
        private static string FeldNr(int ordinalNumber)
        {
            // Shows field numbers 1-based: ordinal 13 becomes "14".
            return ordinalNumber < 0 ? string.Empty : (ordinalNumber + 1).ToString();
        }

        private string HeaderFeldname(int ordinalNumber)
        {
            var namen = pruefergebnis.Header.fieldNames;
            // An ordinal outside the read field names, including -1 for whole-line messages, gives
            // an empty name.
            return ordinalNumber >= 0 && ordinalNumber < namen.Length ? namen[ordinalNumber] : string.Empty;
        }

        private string DatenFeldname(int ordinalNumber)
        {
            Field field;
            // Format fields are keyed by ordinal number, so a message without a matching field,
            // such as -1, gets an empty name.
            return pruefergebnis.Format.fields.TryGetValue(ordinalNumber, out field) ? FileInspector.GetFieldName(field, pruefergebnis.Format) : string.Empty;
        }

        private static string Ergebnistext(SeverityTypes severity)
        {
            // Error maps to sMessage1 and None to sMessage34. Every other severity, such as a
            // warning, maps to sMessage6.
            switch (severity)
            {
                case SeverityTypes.Error:
                    return Messages.sMessage1;
                case SeverityTypes.None:
                    return Messages.sMessage34;
                default:
                    return Messages.sMessage6;
            }
        }

        private static string Datenkategorietext(Format format)
        {
            DataType dataType;
            // dataCategory is parsed by enum member name, so "Buchungsstapel" yields sMessage29. A
            // missing format or an unknown name yields sMessage22.
            if (format == null || !Enum.TryParse(format.dataCategory, out dataType))
                return Messages.sMessage22;
            switch (dataType)
            {
                case DataType.Debitoren_Kreditoren:
                    return Messages.sMessage27;
                case DataType.Kontenbeschriftungen:
                    return Messages.sMessage28;
                case DataType.Buchungsstapel:
                    return Messages.sMessage29;
                case DataType.Textschlüssel:
                    return Messages.sMessage30;
                default:
                    return Messages.sMessage22;
            }
        }

        private void SetzeStatus(string text)
        {
            toolStripStatusLabel.Text = text;
            // The check runs on the UI thread, so the status strip is repainted at once to show
            // the new step.
            statusStrip.Refresh();
        }
    }
}
