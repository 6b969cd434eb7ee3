namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Column names for table definitions. Rows in fieldDefs refer to these through idTableDef.
    /// </summary>
    public sealed class TbTableDefs
    {
        public const string TABLE_NAME = "tableDefs";
        public const string Id = "id";
        public const string Name = "name";

        private TbTableDefs() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
