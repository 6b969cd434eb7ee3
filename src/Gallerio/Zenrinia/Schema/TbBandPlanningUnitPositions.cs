/*
 * Holds the table's name as a string constant, inlined into callers at compile time.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandPlanningUnitPositions
  {
    public const string TABLE_NAME = "bandPlanningUnitPositions";
  }
}
