/*
 * Keeps this table's name in one constant rather than repeated string literals.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftModelItems
  {
    public const string TABLE_NAME = "bandShiftModelItems";
  }
}
