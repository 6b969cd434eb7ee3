namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Same column names as TbParams. Only TABLE_NAME tells the two tables apart.
    /// </summary>
    public sealed class TbUserValues
    {
        public const string TABLE_NAME = "uservalues";
        public const string Id = "id";
        public const string Key = "key";
        public const string Value = "value";

        private TbUserValues() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
