/*
 * Holds the table name as a compile-time constant string in the schema namespace.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningUnitPositions
  {
    public const string TABLE_NAME = "planningUnitPositions";
  }
}
