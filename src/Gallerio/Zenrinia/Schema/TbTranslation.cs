/*
 * Holds only the translations table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTranslation
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbTranslation() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "translations";

        #endregion
    }
}
