namespace Zenrinia.Commons.Util
{
  public static class ZenriniaConstraints
  {
    /// <summary>
    /// Nr máximo de anos anteriores à data atual que serão alvo de navegação.
    /// </summary>
    public const int MaxPastAccessibleYears = 5;
  }
}
