/*
 * Holds only the mealReservations table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbMealReservations
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be made.
        /// </summary>
        private TbMealReservations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "mealReservations";

        #endregion
    }
}
