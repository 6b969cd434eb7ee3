/*
 * Provides this table's name as a const string; callers need recompiling if it changes.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbBandShiftDemandRuleItems
  {
    public const string TABLE_NAME = "bandShiftDemandRuleItems";
  }
}
