/*
 * Bundles one input line's raw text, fields, line numbers, type and validation results.
 */
namespace DordaFen
{
    public class InputLineAndValidationResult
    {
        public int lineNumber;
        public int importedLineNumber;
        public FieldValue[] lineFields;
        public string line;
        public ValidationResultCollection validationResultCollection;
        public InputLineTypes inputLineType;
    }
}
