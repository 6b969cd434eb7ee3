/*
 * Gives this table's name as a const string; callers recompile if it changes.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningRotationPeriods
  {
    public const string TABLE_NAME = "planningRotationPeriods";
  }
}
