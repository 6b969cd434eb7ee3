/*
 * Names the companiesGroups table and its four fields as string constants; many other classes here
 * also carry an idCompaniesGroup field value.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompaniesGroups
    {
        public const string TABLE_NAME = "companiesGroups";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string Name = "name";
        public const string IsDomainDefault = "isDomainDefault";

        private TbCompaniesGroups() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
