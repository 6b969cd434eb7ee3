/*
 * Holds only the apiapplications table name; this class defines no column constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbApiApplications
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbApiApplications() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "apiapplications";

        #endregion
    }
}
