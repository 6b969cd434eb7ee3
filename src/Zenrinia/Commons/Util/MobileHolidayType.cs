namespace Zenrinia.Commons.Util
{
  public enum MobileHolidayType
  {
    /// <summary>
    /// None is 0, the default value for an unset field.
    /// </summary>
    None,
    /// <summary>
    /// Nomeadamente as datas da Sexta Feira da Paixão e Páscoa
    /// </summary>
    Easter
  }
}
