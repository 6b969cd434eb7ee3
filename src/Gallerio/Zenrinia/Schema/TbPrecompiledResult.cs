/*
 * Holds only the precompiledResults table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbPrecompiledResult
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbPrecompiledResult() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "precompiledResults";

        #endregion
    }
}
