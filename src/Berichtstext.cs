/*
 * Builds a complete HTML validation report as a single string from a file's parsed content and its
 * validation results. CreateHtmlFile joins five parts in order: the document head, a title block,
 * an optional header section, a section per record, and the closing tags. The header section and
 * each record section follow the same pattern: the raw line, HTML-encoded, then a bordered table
 * of field names and values from GetDataSet, then a borderless message table from GetMessages.
 * Field names and values are gathered into FieldEntry lists first, so GetDataSet can lay out
 * header and record fields the same way. Visible text comes from resource strings, and file names,
 * raw lines, field names, field contents and message texts are HTML-encoded before insertion.
 */
using System;
using System.Net;
using System.Text;

namespace DordaFen
{
	public class HtmlProtokoll
	{
		public const string HtmlStart = "<html>";
		public const string HtmlHeadBegin = "<head>";
		public const string HtmlHeadEnde = "</head>";
		public const string HtmlEnde = "</html>";

		public const string HtmlTitelBegin = "<title>";
		public const string HtmlTitelEnde = "</title>";

        public const string HtmlBodyStart = "<body><basefont face=\"Verdana\"  style=\"font-size:11px;\">";
		public const string HtmlBodyEnde = "</basfont></body>";

		public const string LineFeed = "<br>";
		public const string Trennlinie = "<hr>";

		/// <summary>
		/// The {0} placeholder takes the border width: 1 for field tables and 0 for message tables.
		/// </summary>
		public const string TabellenBeginn = "<table width=\"100%\" border=\"{0}\">";
		public const string TabellenEnde = "</table>";
		public const string TabellenzeileBegin = "<tr>";
		public const string TabellenzeileEnde = "</tr>";
		/// <summary>
		/// The {0} placeholder takes a column width in percent, as computed in GetDataSet or fixed
		/// in GetMessages.
		/// </summary>
		public const string TabellenspalteProzent = "<col width=\"{0}%\" span=\"1\" style=\"font-size:10px;\">";
		public const string TabellenspaltePixel = "<col width=\"{0}\" span=\"1\">";
		public const string TabellenzelleBegin = "<td  align=\"left\">";
		public const string TabellenzelleEnde = "</td>";
		public const string TabellenKopfzelleBegin = "<th  align=\"left\">";
		public const string TabellenKopfzelleEnde = "</th>";

		public const string Ueberschrift1Begin = "<h1 style=\"font-size:16px;\">";
		public const string Ueberschrift1Ende  = "</h1>";

		public const string Ueberschrift2Begin = "<h2 style=\"font-size:14px;\">";
		public const string Ueberschrift2Ende  = "</h2>";
		
		public const string Ueberschrift3Begin = "<h3 style=\"font-size:12px;\">";
		public const string Ueberschrift3Ende  = "</h3>";
		
		public const string TextFettBegin  = "<b>";
		public const string TextFettEnde  = "</b>";

		public const string TextKursivBegin  = "<i>";
		public const string TextKursivEnde  = "</i>";

		public const string TextUnterstrichenBegin  = "<u>";
		public const string TextUnterstrichenEnde  = "</u>";

		/// <summary>
		/// This is the maximum number of cells per table row in GetDataSet; more fields wrap onto
		/// further title/value row pairs.
		/// </summary>
		private const int fieldsPerLine = 9;

        /// <summary>
        /// Methode zur Erzeugung des HTML-Protokolls
        /// </summary>
        public static string CreateHtmlFile(FileContentAndValidationResults fileContentAndValidationResult, DateTime time)
		{
			// The order matters: the head part opens the html and body elements, and the bottom
			// part closes them, so everything in between lands inside the body. The markup is
			// returned as a string.
			StringBuilder htmldata = new StringBuilder();
			htmldata.Append(GetHtmlProtokollHead(time, fileContentAndValidationResult.fileName));
			htmldata.Append(GetUeberschrift(fileContentAndValidationResult.fileName, time));
			htmldata.Append(GetHeader(fileContentAndValidationResult));
			htmldata.Append(GetData(fileContentAndValidationResult));
			
			htmldata.Append(GetHtmlProtokollBottom());
			return htmldata.ToString();
		}

		private static string GetUeberschrift(string dataFileName, DateTime time)
		{
			StringBuilder ueberschrift = new StringBuilder();
			ueberschrift.AppendLine(Ueberschrift1Begin);
			ueberschrift.AppendLine(Properties.Resources.Berichtstext_Ueberschrift);
			ueberschrift.AppendLine(Ueberschrift1Ende);
			// The format resources receive their values as arguments: the encoded file name and
			// the line break here, and the short date, the short time and the line break on the
			// next line. Both dates use the current culture's formats.
			ueberschrift.AppendFormat(Properties.Resources.Berichtstext_GepruefteDatei,WebUtility.HtmlEncode(dataFileName),LineFeed);
			ueberschrift.AppendFormat(Properties.Resources.Berichtstext_Pruefdatum,time.ToShortDateString(),time.ToShortTimeString(),LineFeed);
			ueberschrift.AppendLine(LineFeed);
			ueberschrift.AppendLine(Properties.Resources.Berichtstext_Hinweis);
			ueberschrift.AppendLine(LineFeed);
			ueberschrift.Append(Trennlinie);
			ueberschrift.Append(LineFeed);
			return  ueberschrift.ToString();
		}

		private static string GetData(FileContentAndValidationResults fileContentAndValidationResult)
		{
			StringBuilder htmldata = new StringBuilder();
			bool titel = true;
            foreach (var inputLineAndValidationResult in fileContentAndValidationResult.data.Values)
            {
				// A record appears in the report only if it has at least one validation result;
				// records without results are left out entirely.
				if (inputLineAndValidationResult.validationResultCollection.Count > 0) {
					// The section heading is written once, just before the first reported record.
					// If no record has results, neither the heading nor any record output appears.
					if (titel) 
					{
						htmldata.AppendFormat("{0}{1}{2}",Ueberschrift2Begin,Properties.Resources.Berichtstext_Datensaetze,Ueberschrift2Ende);
						titel = false;
					}
					htmldata.AppendFormat("{0}{1}{2}{3}{4}",TextFettBegin,Properties.Resources.Berichtstext_Datensatz,inputLineAndValidationResult.importedLineNumber,TextFettEnde,LineFeed);
					htmldata.AppendLine(LineFeed);
					htmldata.Append(WebUtility.HtmlEncode(inputLineAndValidationResult.line));
					htmldata.AppendLine(LineFeed);
					// Field labels come from the format's field dictionary, which is keyed by
					// field position.
					System.Collections.Generic.List<FieldEntry> datasetFieldsList = GetDatasetFieldsList(inputLineAndValidationResult, fileContentAndValidationResult.Format.fields);
					htmldata.Append(GetDataSet(datasetFieldsList));
					htmldata.Append(GetMessages(inputLineAndValidationResult.validationResultCollection));
					htmldata.AppendLine(LineFeed);
				}
			}
			return htmldata.ToString();
		}

		private static string GetHeader(FileContentAndValidationResults fileContentAndValidationResult)
		{
			// Without a header, this section adds nothing to the report.
			if (fileContentAndValidationResult.Header != null)
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("{0}{1}{2}",Ueberschrift2Begin,Properties.Resources.Berichtstext_Header,Ueberschrift2Ende);
				sb.AppendLine(LineFeed);
				sb.Append(WebUtility.HtmlEncode(fileContentAndValidationResult.Header.headerLine));
				sb.AppendLine(LineFeed);
				System.Collections.Generic.List<FieldEntry> list = GetHeaderFieldsList(fileContentAndValidationResult.Header);
				sb.Append(GetDataSet(list));
				sb.Append(GetMessages(fileContentAndValidationResult.Header.validationResultCollection));
				return sb.ToString();
			}
			return string.Empty;
		}

		private static string GetHtmlProtokollHead(DateTime time, string fileName)
		{
			StringBuilder htmlhead = new StringBuilder();
			htmlhead.AppendLine(HtmlStart);
			htmlhead.AppendLine(HtmlHeadBegin);
			htmlhead.Append(HtmlTitelBegin);
			htmlhead.Append(Properties.Resources.Berichtstext_Protokoll_vom_);
			htmlhead.Append(time.ToShortDateString());
			htmlhead.Append(Properties.Resources.KommaUndLeerzeichenFuerAufzaehlungen);
			htmlhead.Append(Properties.Resources.Berichtstext_Datei);
			htmlhead.Append(WebUtility.HtmlEncode(fileName));
			htmlhead.AppendLine(HtmlTitelEnde);
			htmlhead.AppendLine(HtmlHeadEnde);
			htmlhead.AppendLine(HtmlBodyStart);
			htmlhead.Append(LineFeed);
			return htmlhead.ToString();
		}

		private static string GetHtmlProtokollBottom()
		{
			StringBuilder htmlbottom = new StringBuilder();
			htmlbottom.AppendLine(HtmlBodyEnde);
			htmlbottom.AppendLine(HtmlEnde);
			return htmlbottom.ToString();
		}

		private static System.Collections.Generic.List<FieldEntry> GetHeaderFieldsList(Header header)
		{
			System.Collections.Generic.List<FieldEntry> list = new System.Collections.Generic.List<FieldEntry>();
			// The list is padded to the longer of the two arrays. With 3 values and 5 names it
			// yields 5 entries; the last two have empty content. With 5 values and 3 names, the
			// last two get the "no label" resource text. Unlike records, empty header values are
			// kept.
			var countFields = Math.Max(header.fields.Length, header.fieldNames.Length);
			for (int i = 0; i < countFields; i++)
			{
				var field = new FieldEntry{
					inhalt = header.fields.Length > i ? header.fields[i].ToString() : string.Empty,
					name = header.fieldNames.Length > i ? header.fieldNames[i] : Properties.Resources.Berichtstext_keine_Bezeichnung
                    };
				list.Add(field);
			}
			return list;
		}

		private static System.Collections.Generic.List<FieldEntry> GetDatasetFieldsList(InputLineAndValidationResult inputLineAndValidationResult, System.Collections.Generic.SortedDictionary<int,Field> fields)
		{
			System.Collections.Generic.List<FieldEntry> list = new System.Collections.Generic.List<FieldEntry>();
			for (int i = 0; i < inputLineAndValidationResult.lineFields.Length; i++)
            {
                string str = inputLineAndValidationResult.lineFields[i].Inhalt;
				// Empty field contents are skipped, but the label lookup still uses the original
				// index i. Labels therefore stay matched to their positions even when earlier
				// fields are dropped.
				if (str.Length > 0) 
                {
                    FieldEntry feld = new FieldEntry
                    {
                        inhalt = str,
                        name = fields.ContainsKey(i) ? fields[i].label : Properties.Resources.Berichtstext_keine_Bezeichnung
                    };
                    list.Add(feld);
                }
			}
			return list;
		}

		private static string GetDataSet(System.Collections.Generic.List<FieldEntry> list)
		{
			StringBuilder htmldata = new StringBuilder();
			StringBuilder tabellenzeileTitel = new StringBuilder();
			StringBuilder tabellenzelleWert = new StringBuilder();
			bool firstOfLoop= true;
			// The width is split over at most one row's worth of fields. With 20 fields, Math.Min
			// gives 9 and each column is (int)(100/9) = 11 percent. With 4 fields each column is
			// 25 percent. The value is only used inside the loop, so an empty list never uses it.
			int spaltenbreite = (int)(100f/Math.Min(list.Count,fieldsPerLine));
			htmldata.AppendFormat(TabellenBeginn,1);
			// These initial row openers only reach the output when the list is empty. The first
			// loop pass (i = 0) replaces both builders, so an empty list yields one empty title
			// row and one empty value row.
			tabellenzelleWert.AppendLine(TabellenzeileBegin);
			tabellenzeileTitel.AppendLine(TabellenzeileBegin);
			for (int i = 0; i < list.Count; i++)
            {
                FieldEntry item = list[i];
				// A new row pair starts at i = 0, 9, 18 and so on. With 20 fields the rows hold 9,
				// 9 and 2 cells.
				if (i % fieldsPerLine == 0)
                {
					// Nothing has been gathered yet at i = 0, so the flush is skipped there. At
					// later wraps the finished title row goes out before its value row. The column
					// definitions added since the previous flush precede those rows, so col
					// elements and rows alternate in the output.
					if (!firstOfLoop)
                    {
						tabellenzeileTitel.AppendLine(TabellenzeileEnde);
						tabellenzelleWert.AppendLine(TabellenzeileEnde);
						htmldata.Append(tabellenzeileTitel);
						htmldata.Append(tabellenzelleWert);
					}
					tabellenzeileTitel = new StringBuilder();
					tabellenzelleWert = new StringBuilder();
					tabellenzelleWert.AppendLine(TabellenzeileBegin);
					tabellenzeileTitel.AppendLine(TabellenzeileBegin);
					firstOfLoop= false;
				}
                // Column-Definition
				htmldata.AppendFormat(TabellenspalteProzent,spaltenbreite);
				htmldata.AppendLine();
				// Zeile mit den Titeln der Datensätze und Zeile mit den Feldinhalten
				tabellenzeileTitel.AppendFormat("{0}{1}{2}",TabellenKopfzelleBegin,WebUtility.HtmlEncode(item.name),TabellenKopfzelleEnde);
				tabellenzeileTitel.AppendLine();
				tabellenzelleWert.AppendFormat("{0}{1}{2}",TabellenzelleBegin,WebUtility.HtmlEncode(item.inhalt),TabellenzelleEnde);
				tabellenzelleWert.AppendLine();
			}
			// This closes and writes the last, possibly partial, row pair, which the loop never
			// flushes itself.
			tabellenzeileTitel.AppendLine(TabellenzeileEnde);
			tabellenzelleWert.AppendLine(TabellenzeileEnde);
			htmldata.Append(tabellenzeileTitel);
			htmldata.Append(tabellenzelleWert);
			htmldata.AppendLine(TabellenEnde);
			return htmldata.ToString();
		}

        /// <summary>
        /// Methode zur Erstellung des MEssage-Blocks im Protokoll aus der ValidationResultCollection
        /// </summary>
        /// <returns>Message-Block für Protokoll</returns>
        private static string GetMessages(ValidationResultCollection validationResultCollection)
		{
			StringBuilder htmldata = new StringBuilder();
			// There are three fixed columns: severity (5 percent), message id (5 percent) and
			// message text (90 percent). An empty collection yields a table with column
			// definitions but no rows.
			htmldata.AppendFormat(TabellenBeginn,0);
			htmldata.AppendFormat(TabellenspalteProzent,5);
			htmldata.AppendLine();
			htmldata.AppendFormat(TabellenspalteProzent,5);
			htmldata.AppendLine();
			htmldata.AppendFormat(TabellenspalteProzent,90);
			htmldata.AppendLine();
			foreach (var validationResult in validationResultCollection.ValidationResultList)
            {
				htmldata.Append(TabellenzeileBegin);
				// Only the message text is HTML-encoded. Severity and message id are written using
				// their string form as is.
				htmldata.AppendFormat("{0}{1}{2}",TabellenzelleBegin,validationResult.severity,TabellenzelleEnde);
				htmldata.AppendLine();
				htmldata.AppendFormat("{0}{1}{2}",TabellenzelleBegin,validationResult.messageId,TabellenzelleEnde);
				htmldata.AppendLine();
				htmldata.AppendFormat("{0}{1}{2}",TabellenzelleBegin,WebUtility.HtmlEncode(validationResult.messageText),TabellenzelleEnde);
				htmldata.AppendLine();
				htmldata.Append(TabellenzeileEnde);
			}
			htmldata.Append(TabellenEnde);
			return htmldata.ToString();
		}
    }

    /// <summary>
    /// This holds one table cell pair, a label for the title row and content for the value row,
    /// shared by the header and record field lists.
    /// </summary>
    internal class FieldEntry
    {
        public string name;
        public string inhalt;
    }
}
