/*
 * Holds the accessConfigurations table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessConfigurations
    {
        #region Constructor

        /// <summary>
        /// Blocks instantiation; every member of the class is a constant.
        /// </summary>
        private TbAccessConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "accessConfigurations";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Description = "description";
        public const string BitSettings = "bitSettings";
        public const string RelExt = "relExt";

        #endregion
    }
}
