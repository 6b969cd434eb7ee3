/*
 * Holds only the mealCategories table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbMealCategories
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbMealCategories() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "mealCategories";

        #endregion
    }
}
