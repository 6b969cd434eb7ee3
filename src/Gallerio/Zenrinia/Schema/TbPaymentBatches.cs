/*
 * Provides the name of this table as a compile-time constant string value.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbPaymentBatches
  {
    public const string TABLE_NAME = "paymentBatches";
  }
}
