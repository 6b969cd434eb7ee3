/*
 * Holds the accessDayModels table name and its three column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessDayModels
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the constants are used through the type name.
        /// </summary>
        private TbAccessDayModels() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "accessDayModels";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Description = "description";

        #endregion
    }
}
