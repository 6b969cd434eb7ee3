/*
 * Holds the elasticityIntervals table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbElasticityIntervals
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbElasticityIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "elasticityIntervals";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string BeginTime = "beginTime";
        public const string EndTime = "endTime";
        /// <summary>
        /// IntervalType is a separate column from the BeginTime and EndTime bounds.
        /// </summary>
        public const string IntervalType = "intervalType";

        #endregion
    }
}
