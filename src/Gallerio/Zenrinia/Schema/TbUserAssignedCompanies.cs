/*
 * Names the userAssignedCompanies table, whose fields pair an idUser with an idCompany and hold
 * assignedCategories, as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUserAssignedCompanies
    {
        public const string TABLE_NAME = "userAssignedCompanies";
        public const string Id = "id";
        public const string IdUser = "idUser";
        public const string IdCompany = "idCompany";
        public const string AssignedCategories = "assignedCategories";

        private TbUserAssignedCompanies() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
