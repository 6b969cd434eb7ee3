/*
 * Holds only the variablevalues table name, written all in lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbVariableValues
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbVariableValues() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "variablevalues";

        #endregion
    }
}
