/*
 * Holds only the variables table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbVariables
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instances are possible.
        /// </summary>
        private TbVariables() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "variables";

        #endregion
    }
}
