/*
 * Keeps the table's name as one constant rather than repeated string literals.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningRules
  {
    public const string TABLE_NAME = "planningRules";
  }
}
