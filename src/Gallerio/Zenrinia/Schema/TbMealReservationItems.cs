/*
 * Holds only the mealReservationItems table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbMealReservationItems
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is not instantiable.
        /// </summary>
        private TbMealReservationItems() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "mealReservationItems";

        #endregion
    }
}
