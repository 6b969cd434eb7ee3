/*
 * Names the employeeLevels table and its four fields, id, idCompaniesGroup, code and name, as
 * string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeLevels
    {
        public const string TABLE_NAME = "employeeLevels";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Name = "name";

        private TbEmployeeLevels() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
