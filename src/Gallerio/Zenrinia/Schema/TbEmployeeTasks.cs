/*
 * Names the employeeTasks table and its fields as string constants; it is separate from TbTasks,
 * whose table is tasks and has a different set of fields.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeTasks
    {
        public const string TABLE_NAME = "employeeTasks";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Name = "name";

        private TbEmployeeTasks() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
