/*
 * Holds the accessWeekModels table name and its column names as string constants, reached through
 * the type name alone.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessWeekModels
    {
        #region Constructor

        /// <summary>
        /// Private, so this sealed class only ever serves its constants.
        /// </summary>
        private TbAccessWeekModels() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "accessWeekModels";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Description = "description";
        /// <summary>
        /// Eight day-model columns follow: one for each day from Monday through Sunday, plus
        /// IdHolidayModel. Each is a separate constant, so code that covers every day needs all
        /// eight.
        /// </summary>
        public const string IdMondayModel = "idMondayModel";
        public const string IdTuesdayModel = "idTuesdayModel";
        public const string IdWednesdayModel = "idWednesdayModel";
        public const string IdThursdayModel = "idThursdayModel";
        public const string IdFridayModel = "idFridayModel";
        public const string IdSaturdayModel = "idSaturdayModel";
        public const string IdSundayModel = "idSundayModel";
        public const string IdHolidayModel = "idHolidayModel";

        #endregion
    }
}
