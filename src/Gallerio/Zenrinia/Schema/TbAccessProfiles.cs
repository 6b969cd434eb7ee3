/*
 * Holds the accessProfiles table name and its three column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessProfiles
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is never instantiated from outside.
        /// </summary>
        private TbAccessProfiles() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "accessProfiles";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Description = "description";

        #endregion
    }
}
