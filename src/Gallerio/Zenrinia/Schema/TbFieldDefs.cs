namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Column names for field definitions. The idTableDef column pairs with the id column of
    /// TbTableDefs.
    /// </summary>
    public sealed class TbFieldDefs
    {
        public const string TABLE_NAME = "fieldDefs";
        public const string Id = "id";
        public const string Name = "name";
        public const string IdTableDef = "idTableDef";

        private TbFieldDefs() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
