/*
 * Collects the parsed lines of one file with their validation results and keeps file-wide totals
 * up to date as lines arrive. Each added line's results are copied into one aggregate collection,
 * and the file severity is raised to the highest severity seen. The Header setter resets that
 * severity, so the header goes in first and the lines after it.
 */
using System.Collections.Generic;

namespace DordaFen
{
    public class FileContentAndValidationResults
    {
        /// <summary>
        /// Keyed by imported line number, so enumeration runs in ascending line order whatever the
        /// insertion order.
        /// </summary>
        public SortedDictionary<int, InputLineAndValidationResult> data;
        public string fileName;
        private Format format;
        private Header header;
        public ValidationResultCollection validationResultCollectionEntireDatasets;
        /// <summary>
        /// Only rises as lines are added; the Header setter is the only place it is set back.
        /// </summary>
        public SeverityTypes severityEntireFile;

        public Format Format
        {
            get { return format; }
            set { format = value; }
        }

        public Header Header
        {
            get { return header; }
            set
            {
                header = value;
                // Assigning the header resets the file severity to the header's own severity, so
                // set it before adding records or the record severities are lost. A null header
                // gives severity None.
                severityEntireFile = header?.validationResultCollection.Severity ?? SeverityTypes.None;
            }
        }

        public FileContentAndValidationResults()
        {
            data = new SortedDictionary<int, InputLineAndValidationResult>();
            validationResultCollectionEntireDatasets = new ValidationResultCollection();
        }

        /// <summary>
        /// A line number already present returns false and merges nothing. The line's
        /// validationResultCollection must be non-null, because its list and severity are read
        /// here.
        /// </summary>
        public bool AddInputLineAndValidationResult(int importedLineNumber, InputLineAndValidationResult inputLineAndValidationResult)
        {
            bool itWasAdded = false;
            if (!data.ContainsKey(importedLineNumber))
            {
                data.Add(importedLineNumber, inputLineAndValidationResult);
                validationResultCollectionEntireDatasets.AddRange(inputLineAndValidationResult.validationResultCollection.ValidationResultList);
                if (inputLineAndValidationResult.validationResultCollection.Severity > severityEntireFile)
                    severityEntireFile = inputLineAndValidationResult.validationResultCollection.Severity;
                itWasAdded = true;
            }
            return itWasAdded;
        }

        /// <summary>
        /// Resets the data, name, format, header and aggregate list; severityEntireFile keeps its
        /// last value.
        /// </summary>
        public void Clear()
        {
            data.Clear();
            fileName = string.Empty;
            format = null;
            header = null;
            validationResultCollectionEntireDatasets.Clear();
        }
    }
}
