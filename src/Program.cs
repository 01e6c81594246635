using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DordaFen
{
    /// <summary>
    /// Entry point; command line options are applied to the form before the message loop starts.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var mainForm = new MainForm();
            // Must run before Application.Run so the form already knows the file name when it
            // loads.
            ParseCommands(ref mainForm, args);
            Application.Run(mainForm);
        }

        private static void ParseCommands(ref MainForm mainForm, IEnumerable<string> parameters)
        {
            foreach (string item in parameters)
            {
                // Lower-casing makes "-O:" and "/o:" work; the file name is taken from the
                // argument as given.
                string command = item.ToLower();
                // Neue Datei öffnen „-o:Dateiname mit Pfad“

                if (command.StartsWith("-o:") || command.StartsWith("/o:"))
                {
                    // "-o:" with nothing after it is ignored; if the option appears more than
                    // once, the last one wins.
                    if (command.Length > 3)
                        mainForm.CommandOpenFileName = item.Substring(3);
                }
            }
        }
    }
}
