/*
 * Declares this table's name, written all in lowercase, as a constant string.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPaymentBatchItems
  {
    public const string TABLE_NAME = "paymentbatchitems";
  }
}
