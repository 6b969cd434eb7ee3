/*
 * Names the timeProfileItems table, whose fields link a numbered item of a time profile to a
 * timetable or a timetables group, once for working days and once for holidays.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimeProfileItems
    {
        public const string TABLE_NAME = "timeProfileItems";
        public const string Id = "id";
        public const string IdTimeProfile = "idTimeProfile";
        public const string Number = "number";
        public const string IdTimetableWorkingDay = "idTimetableWorkingDay";
        public const string IdTimetablesGroupWorkingDay = "idTimetablesGroupWorkingDay";
        public const string IdTimetableHoliday = "idTimetableHoliday";
        public const string IdTimetablesGroupHoliday = "idTimetablesGroupHoliday";

        private TbTimeProfileItems() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
