/*
 * Holds one parsed field's text and two quote flags; ToString returns the text.
 */
namespace DordaFen
{
    public class FieldValue
    {
        public string Inhalt;
        public bool InhaltInHochkommas;
        public bool HochkommasImInhalt;

        public override string ToString()
        {
            return Inhalt;
        }
    }
}
