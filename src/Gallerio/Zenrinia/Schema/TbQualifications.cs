/*
 * Names the qualifications table and its fields as string constants; the field values are the same
 * as those in TbCostCenters.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbQualifications
    {
        public const string TABLE_NAME = "qualifications";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Name = "name";

        private TbQualifications() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
