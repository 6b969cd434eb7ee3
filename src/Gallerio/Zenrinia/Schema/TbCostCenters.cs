/*
 * Names the costCenters table and its fields as string constants; its four field values are the
 * same as those in TbEmployeeLevels, TbEmployeeTasks and TbQualifications.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCostCenters
    {
        public const string TABLE_NAME = "costCenters";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Name = "name";

        private TbCostCenters() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
