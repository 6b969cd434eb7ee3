/*
 * Describes an item with a typed value, a label, an active flag, a free tag and a sort index.
 */
namespace Zenrinia.Commons.Collections
{
  public interface ITypedValueLabel<TValue>
  {
    string Label { get; set; }
    TValue Value { get; set; }
    bool Active { get; set; }
    object Tag { get; set; }
    int SortIndex { get; set; }
  }
}
