/*
 * Holds the recalculations table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbRecalculations
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be made.
        /// </summary>
        private TbRecalculations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "recalculations";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Description = "description";
        /// <summary>
        /// Remarks is a column separate from Description.
        /// </summary>
        public const string Remarks = "remarks";

        #endregion
    }
}
