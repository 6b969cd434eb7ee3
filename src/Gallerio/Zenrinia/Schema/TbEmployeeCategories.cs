/*
 * Names the employeeCategories table and its five fields, including idParent and level, as string
 * constants that can be used without an instance.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeCategories
    {
        public const string TABLE_NAME = "employeeCategories";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string IdParent = "idParent";
        public const string Level = "level";
        public const string Name = "name";

        private TbEmployeeCategories() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
