/*
 * Declares this table's name as a compile-time string constant.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbShiftModels
  {
    public const string TABLE_NAME = "shiftModels";
  }
}
