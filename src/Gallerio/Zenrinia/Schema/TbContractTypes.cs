/*
 * Names the contractTypes table and its four fields as string constants, one of which is keyed by
 * companies group.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbContractTypes
    {
        public const string TABLE_NAME = "contractTypes";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        public const string ContractualHoursAsMinutes = "contractualHoursAsMinutes";

        private TbContractTypes() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
