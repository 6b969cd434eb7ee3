/*
 * Holds the expenseCausals table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbExpenseCausals
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbExpenseCausals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "expenseCausals";
        public const string Id = "id";
        public const string Name = "name";
        public const string IdBaseVoice = "idBaseVoice";

        #endregion
    }
}
