/*
 * Declares this table's name as a constant string value in the schema namespace.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftModelProfiles
  {
    public const string TABLE_NAME = "bandShiftModelProfiles";
  }
}
