/*
 * Holds the recalculationFormulas table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbRecalculationFormulas
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbRecalculationFormulas() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "recalculationFormulas";
        public const string Id = "id";
        /// <summary>
        /// IdRecalculation is the one reference column of this table.
        /// </summary>
        public const string IdRecalculation = "idRecalculation";
        public const string Description = "description";
        public const string Priority = "priority";
        public const string Remarks = "remarks";

        #endregion
    }
}
