/*
 * Holds the bandCausals table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbBandCausals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbBandCausals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "bandCausals";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        public const string CausalType = "causalType";

        #endregion
    }
}
