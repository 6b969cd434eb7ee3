/*
 * Gives the table name as a const string, copied into each referencing assembly.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftModelProfileItems
  {
    public const string TABLE_NAME = "bandShiftModelProfileItems";
  }
}
