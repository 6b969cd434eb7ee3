/*
 * Holds only the workRisks table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbWorkRisks
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instance can be made.
        /// </summary>
        private TbWorkRisks() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "workRisks";

        #endregion
    }
}
