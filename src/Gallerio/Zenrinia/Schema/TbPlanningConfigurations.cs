/*
 * Keeps this table's name as a compile-time string constant for the schema.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningConfigurations
  {
    public const string TABLE_NAME = "planningConfigurations";
  }
}
