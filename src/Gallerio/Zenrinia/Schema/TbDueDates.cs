/*
 * Exposes the table name "dueDates" as a constant; the private constructor blocks instantiation.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDueDates
    {
        public const string TABLE_NAME = "dueDates";


        private TbDueDates()
        {
        }
    }
}
