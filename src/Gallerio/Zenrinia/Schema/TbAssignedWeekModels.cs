namespace Gallerio.Zenrinia.Schema
{
    /// <summary>
    /// Column names linking week models to an access profile in numbered order.
    /// </summary>
    public sealed class TbAssignedWeekModels
    {
        #region Constructor

        /// <summary>
        /// No instances; constants only.
        /// </summary>
        private TbAssignedWeekModels() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "assignedWeekModels";
        public const string Id = "id";
        public const string Number = "number";
        public const string IdAccessWeekModel = "idAccessWeekModel";
        public const string IdAccessProfile = "idAccessProfile";

        #endregion
    }
}
