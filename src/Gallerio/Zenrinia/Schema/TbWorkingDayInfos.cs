/*
 * Holds the workingDayInfos table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbWorkingDayInfos
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbWorkingDayInfos() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "workingDayInfos";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string DayDate = "dayDate";
        public const string Remarks = "remarks";

        #endregion
    }
}
