/*
 * Keeps the table name for this schema entry as a constant string.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbShiftModelItems
  {
    public const string TABLE_NAME = "shiftModelItems";
  }
}
