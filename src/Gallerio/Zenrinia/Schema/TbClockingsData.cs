/*
 * Names the clockingsdata table, written all in lower case like uservalues but unlike the other
 * multi-word table names here, and its three fields.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingsData
    {
        public const string TABLE_NAME = "clockingsdata";
        public const string Id = "id";
        public const string IdClocking = "idClocking";
        public const string Location = "location";

        private TbClockingsData() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
