namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Key and value columns. TbUserValues uses the same column names for another table, so pair
    /// them with this TABLE_NAME.
    /// </summary>
    public sealed class TbParams
    {
        public const string TABLE_NAME = "parameters";
        public const string Id = "id";
        public const string Key = "key";
        public const string Value = "value";

        private TbParams() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
