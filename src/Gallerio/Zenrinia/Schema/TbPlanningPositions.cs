/*
 * Declares the table name string as a const, inlined into referencing code.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPlanningPositions
  {
    public const string TABLE_NAME = "planningPositions";
  }
}
