/*
 * Names the timetables table and its fields as string constants, covering conformity and
 * over-24-hour flags, a clocking acceptance window, absence and daily time limits, priority, type,
 * voice ids, rounding and pay code.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimetables
    {
        public const string TABLE_NAME = "timetables";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        public const string Description = "description";
        public const string IsConform = "isConform";
        public const string IsMoreThan24Hours = "isMoreThan24Hours";
        public const string BeginClockingAcceptanceInterval = "beginClockingAcceptanceInterval";
        public const string EndClockingAcceptanceInterval = "endClockingAcceptanceInterval";
        public const string AbsenceLimit = "absenceLimit";
        public const string StandardDailyTime = "standardDailyTime";
        public const string MinimumDailyTime = "minimumDailyTime";
        public const string Priority = "priority";
        public const string TimetableType = "timetableType";
        public const string IdAbsenceVoice = "idAbsenceVoice";
        public const string IdOvertimeVoice = "idOvertimeVoice";
        /// <summary>
        /// The members are named AbsenceRouding and OvertimeRouding, while their values are
        /// absenceRounding and overtimeRounding, so callers must use the member names exactly as
        /// written.
        /// </summary>
        public const string AbsenceRouding = "absenceRounding";
        public const string OvertimeRouding = "overtimeRounding";
        /// <summary>
        /// The value payCode is also the value of TbCompanies.PayCode.
        /// </summary>
        public const string PayCode = "payCode";
        public const string IdCompensableOvertimeVoice = "idCompensableOvertimeVoice";

        private TbTimetables() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
