/*
 * Holds the holidays table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbHolidays
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbHolidays() { }

        #endregion

        #region Properties

        /// <summary>
        /// After TABLE_NAME, all the column constants, Id included, are listed in alphabetical
        /// order.
        /// </summary>
        public const string TABLE_NAME = "holidays";
        public const string ComputeAsWeekDay = "computeAsWeekDay";
        public const string Description = "description";
        public const string HolidayDate = "holidayDate";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string IdCompany = "idCompany";
        public const string IdEmployeeCategory = "idEmployeeCategory";
        public const string IsRecurrent = "isRecurrent";
        public const string IsWorkedHoliday = "isWorkedHoliday";
        /// <summary>
        /// MobileHoliday and MobileHolidayOffset are two separate columns, apart from the fixed
        /// HolidayDate.
        /// </summary>
        public const string MobileHoliday = "mobileHoliday";
        public const string MobileHolidayOffset = "mobileHolidayOffset";

        #endregion
    }
}
