namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Only the table name is declared here; this class defines no column names.
    /// </summary>
    public sealed class TbEmployeeHistories
    {
        public const string TABLE_NAME = "employeeHistories";

        private TbEmployeeHistories() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
