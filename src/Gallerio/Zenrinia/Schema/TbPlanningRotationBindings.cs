/*
 * Holds the name of this table as a constant string in the schema.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningRotationBindings
  {
    public const string TABLE_NAME = "planningRotationBindings";
  }
}
