/*
 * Names three time formats, numbered 0 to 2 in declaration order.
 */
namespace Zenrinia.Commons.Util
{
  public enum TimeFormat
  {
    Sexagesimal,
    Centesimal,
    Minutes
  }
}
