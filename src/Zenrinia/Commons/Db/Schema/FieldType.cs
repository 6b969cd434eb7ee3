/*
 * Lists six field data types, numbered 0 to 5 in declaration order, so reordering changes their
 * numbers.
 */
namespace Zenrinia.Commons.Db.Schema
{
  public enum FieldType
  {
    IntegerType,
    LongType,
    StringType,
    BooleanType,
    DateTimeType,
    DecimalType
  }
}
