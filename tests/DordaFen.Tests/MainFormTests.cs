/*
 * Writes a test file with a header, a headline and three records into a fresh temp directory. It
 * starts MainForm through Program.ParseCommands, as the command line would, and shows it so that
 * Load checks the file. xUnit creates a new instance for each test, so every test gets its own
 * directory and window, and Dispose removes both. The tests read the lists by name, select and
 * sort like a user, and write the HTML report directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DordaFen.Tests
{
    /// <summary>
    /// Das Hauptfenster, wie Program es anlegt: die Datei kommt über die Kommandozeile (-O:).
    /// Die Tests laufen unter xvfb-run.
    /// </summary>
    public sealed class MainFormTests : IDisposable
    {
        // Header mit einer Warnung (Beraternummer) und einem Fehler (Datum bis in einem anderen Jahr).
        private static readonly string Kopfzeile = Testdaten.Ersetze(Testdaten.Ersetze(Testdaten.Header, 10, "12"), 15, "20250101");

        /// <summary>
        /// Record 1 has no message. Record 2 has errors in fields 1, 2 and 7 (amount "12a,00", mark
        /// "X", date "3102") and a Beleginfo warning on field 14. Record 3 has only a warning on
        /// field 9 for the unquoted "Miete".
        /// </summary>
        private static readonly string[] Datensaetze =
        {
            "100,00;\"S\";\"EUR\";;8400;10000;0105;\"RE-1\";\"Miete\";\"K1\";\"K2\";;\"\";\"\";\"\";\"\"",
            "12a,00;\"X\";\"EUR\";;8400;10000;3102;\"RE-2\";\"Miete\";\"K1\";\"K2\";;\"Art\";\"\";\"\";\"\"",
            "50,00;\"H\";\"EUR\";;8400;10000;0205;\"RE-3\";Miete;\"K1\";\"K2\";;\"\";\"\";\"\";\"\"",
        };

        private readonly string verzeichnis = Path.Combine(Path.GetTempPath(), "DordaFen Test " + Guid.NewGuid().ToString("N"));
        private readonly MainForm form;

        public MainFormTests()
        {
            Directory.CreateDirectory(verzeichnis);
            var datei = Path.Combine(verzeichnis, "EXTF_Buchungsstapel.csv");
            // The second line is consumed as the headline. Encoding.Default matches the reader
            // used when the file is checked.
            File.WriteAllText(datei, string.Join("\r\n", new[] { Kopfzeile, "Umsatz;Soll/Haben-Kennzeichen" }.Concat(Datensaetze)) + "\r\n", Encoding.Default);

            form = new MainForm();
            // ParseCommands is private and static, so it is called through reflection with "-O:"
            // and the path.
            var parseCommands = typeof(MainForm).Assembly.GetType("DordaFen.Program").GetMethod("ParseCommands", BindingFlags.NonPublic | BindingFlags.Static);
            parseCommands.Invoke(null, new object[] { form, new[] { "-O:" + datei } });
            // Show raises Load, which checks the file set by ParseCommands.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(verzeichnis, true);
        }

        private ListView Liste(string name)
        {
            // Searches all nested controls, and Single fails unless exactly one list has that
            // name.
            return (ListView)form.Controls.Find(name, true).Single();
        }

        // Klicks und Auswahl gehen wie beim Benutzer an die Liste auf der sichtbaren Registerkarte.
        private ListView SichtbareListe(string name)
        {
            var liste = Liste(name);
            // The list sits three parents below its tab page. Selecting the tab makes it the
            // visible one.
            var registerkarte = (TabPage)liste.Parent.Parent.Parent;
            ((TabControl)registerkarte.Parent).SelectedTab = registerkarte;
            return liste;
        }

        private static string[] Spalte(ListView liste, int spalte)
        {
            return liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[spalte].Text).ToArray();
        }

        [Fact]
        public void Start_MitDatei_ZeigtHeaderDatensaetzeUndMeldungen()
        {
            var headerfelder = Liste(Messages.sMessage95);
            Assert.Equal(31, headerfelder.Items.Count);
            // Row 10 is header field 11: number, name, content, then the message text with the
            // allowed range.
            var berater = headerfelder.Items[10].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(z => z.Text).ToArray();
            Assert.Equal(new[] { "11", "Berater", "12" }, berater.Take(3));
            Assert.Contains("1001 - 9999999", berater[3]);
            Assert.Equal(Messages.sMessage34, Spalte(headerfelder, 3)[0]);
            Assert.Equal(new[] { "109" }, Spalte(Liste(Messages.sMessage97), 2));
            Assert.Equal(new[] { "5" }, Spalte(Liste(Messages.sMessage98), 2));

            var datensaetze = SichtbareListe(Messages.sMessage101);
            // Records are numbered 1 to 3, and the result column holds the texts for no message,
            // error and warning.
            Assert.Equal(new[] { "1", "2", "3" }, Spalte(datensaetze, 0));
            Assert.Equal(new[] { Messages.sMessage34, Messages.sMessage1, Messages.sMessage6 }, Spalte(datensaetze, 1));
            // Pairs record number with field number for every error and warning message.
            Assert.Equal(new[] { "2:1", "2:2", "2:7" }, Spalte(Liste(Messages.sMessage99), 0).Zip(Spalte(Liste(Messages.sMessage99), 1), (d, f) => d + ":" + f));
            Assert.Equal(new[] { "2:14", "3:9" }, Spalte(Liste(Messages.sMessage100), 0).Zip(Spalte(Liste(Messages.sMessage100), 1), (d, f) => d + ":" + f));

            var meldungen = Liste(Messages.sMessage96);
            // Before a selection the group box shows the neutral caption.
            Assert.Equal(Messages.sMessage94, meldungen.Parent.Text);
            // Setting Selected raises SelectedIndexChanged, which fills the per-record list and
            // names record 2 in the caption.
            datensaetze.Items[1].Selected = true;
            Assert.Equal(Messages.sMessage93 + "2", meldungen.Parent.Text);
            Assert.Equal(new[] { "Umsatz", "Soll/Haben-Kennzeichen", "Belegdatum", "Beleginfo - Inhalt 1" }, Spalte(meldungen, 2));
            Assert.Equal(new[] { Messages.sMessage1, Messages.sMessage1, Messages.sMessage1, Messages.sMessage6 }, Spalte(meldungen, 0));
        }

        [Fact]
        public void SpaltenKlick_SortiertUndKehrtUm()
        {
            var datensaetze = SichtbareListe(Messages.sMessage101);
            // OnColumnClick raises ColumnClick just as a header click does.
            var onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            onColumnClick.Invoke(datensaetze, new object[] { new ColumnClickEventArgs(1) });
            // The first click sorts ascending by the result text in column 1. A second click on
            // the same column reverses the order, and a click on column 0 sorts ascending by
            // number.
            Assert.Equal(new[] { "2", "3", "1" }, Spalte(datensaetze, 0)); // Fehler, Hinweis, Korrekt

            onColumnClick.Invoke(datensaetze, new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "1", "3", "2" }, Spalte(datensaetze, 0));

            onColumnClick.Invoke(datensaetze, new object[] { new ColumnClickEventArgs(0) });
            Assert.Equal(new[] { "1", "2", "3" }, Spalte(datensaetze, 0));
        }

        [Fact]
        public void Protokoll_EnthaeltHeaderUndNurFehlerhafteDatensaetze()
        {
            var protokollDatei = Path.Combine(verzeichnis, "Protokoll.html");

            // Called directly, bypassing the save dialog.
            form.SpeichereProtokoll(protokollDatei);

            var protokoll = File.ReadAllText(protokollDatei);
            Assert.Contains(WebUtility.HtmlEncode(Kopfzeile), protokoll);
            Assert.Contains(Properties.Resources.Berichtstext_Datensatz + "2", protokoll);
            Assert.Contains(Properties.Resources.Berichtstext_Datensatz + "3", protokoll);
            // Only records with messages appear in the report: records 2 and 3, but not record 1.
            Assert.DoesNotContain(Properties.Resources.Berichtstext_Datensatz + "1", protokoll);
            Assert.Contains(WebUtility.HtmlEncode(Datensaetze[1]), protokoll);
            Assert.DoesNotContain(WebUtility.HtmlEncode(Datensaetze[0]), protokoll);
            // Field contents appear unquoted in left-aligned table cells.
            Assert.Contains("<td  align=\"left\">12a,00</td>", protokoll);
            Assert.Contains(WebUtility.HtmlEncode("'Beleginfo - Art 1' und 'Beleginfo - Inhalt 1' müssen gemeinsam gefüllt sein"), protokoll);
        }
    }
}
