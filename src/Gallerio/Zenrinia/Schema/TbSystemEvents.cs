/*
 * Gives this table's name, all in lowercase, as a constant string.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbSystemEvents
  {
    public const string TABLE_NAME = "systemevents";
  }
}
