/*
 * Names the companyLocations table and its three fields, id, idCompany and name, as string
 * constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanyLocations
    {
        public const string TABLE_NAME = "companyLocations";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Name = "name";

        private TbCompanyLocations() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
