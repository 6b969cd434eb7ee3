/*
 * Holds only the overtimeRoundingIntervalBands table name; no column constants are defined.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbOvertimeRoundingIntervalBands
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbOvertimeRoundingIntervalBands() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "overtimeRoundingIntervalBands";

        #endregion
    }
}
