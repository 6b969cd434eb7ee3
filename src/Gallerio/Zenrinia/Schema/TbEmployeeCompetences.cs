/*
 * Holds the table name and six column names as string constants; being const, their values are
 * copied into each caller at compile time.
 */
namespace Gallerio.Zenrinia.Schema
{
  public static class TbEmployeeCompetences
  {
    public const string TABLE_NAME = "employeeCompetences";
    public const string Id = "id";
    public const string IdDomain = "idDomain";
    public const string IdCompaniesGroup = "idCompaniesGroup";
    public const string Code = "code";
    public const string Name = "name";
    public const string BondedToPlanningUnit = "bondedToPlanningUnit";
  }
}
