/*
 * Exposes the table name "employeeHealthCheckAttributes" as a constant; the private constructor
 * blocks instantiation, so callers use the type only.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeHealthCheckAttributes
    {
        public const string TABLE_NAME = "employeeHealthCheckAttributes";


        private TbEmployeeHealthCheckAttributes()
        {
        }
    }
}
