/*
 * Exposes the table name as a compile-time constant string for this schema entry.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftDemandRules
  {
    public const string TABLE_NAME = "bandShiftDemandRules";
  }
}
