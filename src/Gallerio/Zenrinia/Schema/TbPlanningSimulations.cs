/*
 * Declares this table's name as a const string copied into each caller.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningSimulations
  {
    public const string TABLE_NAME = "planningSimulations";
  }
}
