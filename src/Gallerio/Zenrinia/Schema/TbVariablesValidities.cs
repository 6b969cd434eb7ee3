/*
 * Holds only the variablesvalidities table name, written all in lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbVariablesValidities
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbVariablesValidities() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "variablesvalidities";

        #endregion
    }
}
