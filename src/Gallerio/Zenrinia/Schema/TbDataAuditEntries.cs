/*
 * Holds this table's name as a constant; unlike most here, it is all lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbDataAuditEntries
  {
    public const string TABLE_NAME = "dataauditentries";
  }
}
