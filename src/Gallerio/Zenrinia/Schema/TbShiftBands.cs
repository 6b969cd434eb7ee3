/*
 * Exposes this table's name as a const string inlined at compile time.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbShiftBands
  {
    public const string TABLE_NAME = "shiftBands";
  }
}
