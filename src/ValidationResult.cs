/*
 * Holds one validation message: severity, ordinal number, numeric id and text. The parameterized
 * constructor reads the id and text from one separated string.
 */
using System;
using System.Linq;

namespace DordaFen
{
    public class ValidationResult
    {
        public int ordinalNumber;
        public SeverityTypes severity;
        public string messageText;
        public int messageId;

        public ValidationResult()
        {
            severity = SeverityTypes.None;
            messageText = String.Empty;
        }

        public ValidationResult(int ordinalNumber, string text, SeverityTypes severity)
        {
            SetTextAndId(text);
            this.ordinalNumber = ordinalNumber;
            this.severity = severity;
        }

        private void SetTextAndId(string text)
        {
            // Splits on every character of the separator; part 1 parses to the id (0 on failure),
            // and parts from 2 on rejoin as the text. With separator "#", "E#17#Feld#leer" gives
            // id 17, text "Feld#leer".
            var splittedResultText = text.Split(Properties.Resources.Message_ID_Separator.ToCharArray());
            if (splittedResultText.Length > 1)
                int.TryParse(splittedResultText[1], out messageId);

            // With fewer than three parts messageText stays null here, unlike the parameterless
            // constructor.
            if (splittedResultText.Length > 2)
                messageText = String.Join(Properties.Resources.Message_ID_Separator, splittedResultText, 2, splittedResultText.Length - 2);
        }

        public override string ToString()
        {
            return String.Format("{0}, Typ: {1}, Id: {2}", messageText, severity, messageId);
        }
    }
}
