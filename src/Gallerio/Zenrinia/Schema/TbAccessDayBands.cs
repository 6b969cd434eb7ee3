/*
 * Holds the accessDayBands table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessDayBands
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance of this constants holder can be created.
        /// </summary>
        private TbAccessDayBands() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "accessDayBands";
        public const string Id = "id";
        public const string IdAccessDayModel = "idAccessDayModel";
        /// <summary>
        /// This string starts with an uppercase I, unlike the other column strings here, so code
        /// that compares names by case gets it exactly as written.
        /// </summary>
        public const string IdAccessConfiguration = "IdAccessConfiguration";
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";

        #endregion
    }
}
