namespace Zenrinia.Commons.Util
{
  /// <summary>
  /// Password strength classes
  /// </summary>
  public enum PasswordStrength
  {
    /// <summary>
    /// Ordered weakest to strongest, so strengths compare by their integer value.
    /// </summary>
    Blank,
    VeryWeak,
    Weak,
    Medium,
    Strong,
    VeryStrong
  }
}
