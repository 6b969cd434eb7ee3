/*
 * Holds the customers table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCustomers
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbCustomers() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "customers";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Name = "name";
        /// <summary>
        /// ExternalReference appears as a column name in several tables of this schema.
        /// </summary>
        public const string ExternalReference = "externalReference";

        #endregion
    }
}
