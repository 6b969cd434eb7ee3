/*
 * Names the simpleTimetables table and its fields as string constants. The fields describe a limit
 * window and two intervals, where each interval has from and to times, margins, elasticity and
 * flexibility, along with causal ids and their maximums, rounding settings, pause settings and a
 * generated timetable id.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbSimpleTimetables
    {
        public const string TABLE_NAME = "simpleTimetables";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        public const string Description = "description";
        public const string Beyond24Hours = "beyond24Hours";
        public const string LimitFromTime = "limitFromTime";
        public const string LimitToTime = "limitToTime";
        /// <summary>
        /// Interval1 and Interval2 use the same suffixes here and in the two Flexibility pairs at
        /// the end, so, for example, interval1FromTime becomes interval2FromTime by changing only
        /// the digit.
        /// </summary>
        public const string Interval1FromTime = "interval1FromTime";
        public const string Interval1ToTime = "interval1ToTime";
        public const string Interval1MarginStart = "interval1MarginStart";
        public const string Interval1MarginEnd = "interval1MarginEnd";
        /// <summary>
        /// Elasticity fields end in Begin and End, while margin and flexibility fields end in Start
        /// and End, so the suffixes are not uniform across the groups.
        /// </summary>
        public const string Interval1ElasticityBegin = "interval1ElasticityBegin";
        public const string Interval1ElasticityEnd = "interval1ElasticityEnd";
        public const string Interval2FromTime = "interval2FromTime";
        public const string Interval2ToTime = "interval2ToTime";
        public const string Interval2MarginStart = "interval2MarginStart";
        public const string Interval2MarginEnd = "interval2MarginEnd";
        public const string Interval2ElasticityBegin = "interval2ElasticityBegin";
        public const string Interval2ElasticityEnd = "interval2ElasticityEnd";
        /// <summary>
        /// The ordinary, overtime 1 and overtime 2 causals each have a max field right after them,
        /// but the overtime 3 and absence causals do not.
        /// </summary>
        public const string IdOrdinaryCausal = "idOrdinaryCausal";
        public const string OrdinaryMax = "ordinaryMax";
        public const string IdOvertime1Causal = "idOvertime1Causal";
        public const string Overtime1Max = "overtime1Max";
        public const string IdOvertime2Causal = "idOvertime2Causal";
        public const string Overtime2Max = "overtime2Max";
        public const string IdOvertime3Causal = "idOvertime3Causal";
        public const string IdAbsenceCausal = "idAbsenceCausal";
        public const string RoundingClockingIn = "roundingClockingIn";
        public const string RoundingClockingOut = "roundingClockingOut";
        public const string RoundingOvertime = "roundingOvertime";
        public const string RoundingOvertimePerInterval = "roundingOvertimePerInterval";
        public const string RoundingAbsence = "roundingAbsence";
        public const string PauseTime = "pauseTime";
        public const string PauseType = "pauseType";
        public const string IdGeneratedTimetable = "idGeneratedTimetable";
        public const string Interval1FlexibilityStart = "interval1FlexibilityStart";
        public const string Interval1FlexibilityEnd = "interval1FlexibilityEnd";
        public const string Interval2FlexibilityStart = "interval2FlexibilityStart";
        public const string Interval2FlexibilityEnd = "interval2FlexibilityEnd";

        private TbSimpleTimetables() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
