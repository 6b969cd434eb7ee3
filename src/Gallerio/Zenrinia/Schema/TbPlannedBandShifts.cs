/*
 * Holds this table's name as a const string inlined wherever it is used.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlannedBandShifts
  {
    public const string TABLE_NAME = "plannedBandShifts";
  }
}
