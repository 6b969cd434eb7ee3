/*
 * Keeps the table name, all in lowercase, as a compile-time string constant.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbDataAudits
  {
    public const string TABLE_NAME = "dataaudits";
  }
}
