/*
 * Exposes the table name together with its idEmployeeTask and idWorkRisk column names as
 * constants; the private constructor blocks instantiation, so callers use the type only.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeTasksWorkRisks
    {
        public const string TABLE_NAME = "employeetasksworkrisks";
        public const string IdEmployeeTask = "idEmployeeTask";
        public const string IdWorkRisk = "idWorkRisk";

        private TbEmployeeTasksWorkRisks()
        {
        }
    }
}
