/*
 * Holds the table name as a const string; changing it means recompiling callers.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbShiftPlanningMonthBalances
  {
    public const string TABLE_NAME = "shiftPlanningMonthBalances";
  }
}
