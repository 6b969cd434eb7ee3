/*
 * Exposes the table name as a constant so it is spelled in one place.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlannedShifts
  {
    public const string TABLE_NAME = "plannedShifts";
  }
}
