/*
 * Provides the name of this table as a constant string value.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningUnits
  {
    public const string TABLE_NAME = "planningUnits";
  }
}
