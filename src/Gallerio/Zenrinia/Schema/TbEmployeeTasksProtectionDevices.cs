/*
 * Exposes the table name together with its idEmployeeTask and idProtectionDevice column names as
 * constants, so queries can refer to them by symbol; the private constructor blocks instantiation.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeTasksProtectionDevices
    {
        public const string TABLE_NAME = "employeetasksprotectiondevices";
        public const string IdEmployeeTask = "idEmployeeTask";
        public const string IdProtectionDevice = "idProtectionDevice";

        private TbEmployeeTasksProtectionDevices()
        {
        }
    }
}
