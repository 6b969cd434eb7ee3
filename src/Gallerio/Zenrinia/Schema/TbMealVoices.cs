/*
 * Holds only the mealVoices table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbMealVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbMealVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "mealVoices";

        #endregion
    }
}
