/*
 * Names the reclassificationSchemas table and its three fields, id, idCompaniesGroup and
 * description, as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbReclassificationSchemas
    {
        public const string TABLE_NAME = "reclassificationSchemas";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Description = "description";

        private TbReclassificationSchemas() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
