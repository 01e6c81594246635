/*
 * Pairs two fields of one format that the loader links by base field id; the parameterless
 * constructor leaves both null.
 */
namespace DordaFen
{
    public class FieldMate
    {
        public Field field1;
        public Field field2;

        public FieldMate(Field field1, Field field2)
        {
            this.field1 = field1;
            this.field2 = field2;
        }
        public FieldMate() { }
    }
}
