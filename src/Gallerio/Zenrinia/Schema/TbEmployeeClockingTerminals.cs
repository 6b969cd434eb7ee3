/*
 * Names the employeeClockingTerminals table, whose fields pair an idEmployee with an
 * idClockingTerminal, as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeClockingTerminals
    {
        public const string TABLE_NAME = "employeeClockingTerminals";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string IdClockingTerminal = "idClockingTerminal";

        private TbEmployeeClockingTerminals() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
