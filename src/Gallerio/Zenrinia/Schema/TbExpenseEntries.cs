/*
 * Holds the expenseEntries table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbExpenseEntries
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is only a holder of constants.
        /// </summary>
        private TbExpenseEntries() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "expenseEntries";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        /// <summary>
        /// IdEmployee, IdCustomer and IdExpenseCausal are three separate reference columns, next to
        /// the entry's date, amount and description.
        /// </summary>
        public const string IdCustomer = "idCustomer";
        public const string IdExpenseCausal = "idExpenseCausal";
        public const string EntryDate = "entryDate";
        public const string Amount = "amount";
        public const string Description = "description";

        #endregion
    }
}
