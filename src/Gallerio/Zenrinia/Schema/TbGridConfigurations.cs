/*
 * Holds the gridConfigurations table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbGridConfigurations
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be made.
        /// </summary>
        private TbGridConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "gridConfigurations";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string IdCompany = "idCompany";
        /// <summary>
        /// GridGuid, Name and Columns are separate columns from the IdDomain and IdCompany keys
        /// above.
        /// </summary>
        public const string GridGuid = "gridGuid";
        public const string Name = "name";
        public const string Columns = "columns";

        #endregion
    }
}
