/*
 * Holds the ordinal numbers of the addressee-type and name fields of one format. The constructor
 * sets every index to -1, which marks a field that the format does not contain.
 */
namespace DordaFen
{
    public class AdressatTypHelper
    {
        public int indexUnternehmensname;
        public int indexUnternehmensGegenstand;
        public int indexNachname;
        public int indexVorname;
        public int indexNameNeutral;
        public int indexAdressatTyp;

        public AdressatTypHelper()
        {
            indexAdressatTyp = -1;
            indexNachname = -1;
            indexNameNeutral = -1;
            indexUnternehmensGegenstand = -1;
            indexUnternehmensname = -1;
            indexVorname = -1;
        }
    }
}
