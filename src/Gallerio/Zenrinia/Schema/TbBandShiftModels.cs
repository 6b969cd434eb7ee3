/*
 * Holds the name of this table as a compile-time string constant.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftModels
  {
    public const string TABLE_NAME = "bandShiftModels";
  }
}
