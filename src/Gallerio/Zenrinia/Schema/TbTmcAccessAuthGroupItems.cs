/*
 * Exposes the table name "tmcAccessAuthGroupItems" as a constant; the private constructor blocks
 * instantiation, so callers use the type only.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTmcAccessAuthGroupItems
    {
        public const string TABLE_NAME = "tmcAccessAuthGroupItems";


        private TbTmcAccessAuthGroupItems()
        {
        }
    }
}
