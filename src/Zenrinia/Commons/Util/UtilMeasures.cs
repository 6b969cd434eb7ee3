/*
 * Size multipliers where Mb equals Kb times Kb: 1024 × 1024 = 1048576.
 */
namespace Zenrinia.Commons.Util
{
  public static class UtilMeasures
  {
    public const long Kb = 1024;
    public const long Mb = 1048576;
  }
}
