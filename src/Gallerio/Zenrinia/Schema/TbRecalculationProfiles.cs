/*
 * Holds the recalculationProfiles table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbRecalculationProfiles
    {
        #region Constructor

        /// <summary>
        /// Private constructor; only the constants are used.
        /// </summary>
        private TbRecalculationProfiles() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "recalculationProfiles";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Description = "description";

        #endregion
    }
}
