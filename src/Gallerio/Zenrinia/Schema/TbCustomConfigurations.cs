/*
 * Exposes the table name string as a const; changing it requires recompiling callers.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbCustomConfigurations
  {
    public const string TABLE_NAME = "customConfigurations";
  }
}
