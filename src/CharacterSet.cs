/*
 * Named character set from the validation rules file, kept both as a string and as a char array.
 */
namespace DordaFen
{
    public class CharacterSet
    {
        public string characters;
        public char[] charactersArray;
    }
}
