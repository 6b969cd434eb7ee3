namespace Zenrinia.Commons.Collections
{
  /// <summary>
  /// Pairs a value with a display label for lists; Value is object, so any key type fits, and
  /// ToString returns Label for list binding.
  /// </summary>
  public class ValueLabelItem : ITypedValueLabel<object>
  {
    public ValueLabelItem()
    {
      // Label starts empty rather than null so ToString and binding never see null; the other
      // constructors take label as given.
      Label = string.Empty;
    }

    public ValueLabelItem(object value, string label)
    {
      Value = value;
      Label = label;
    }

    public ValueLabelItem(object value, string label, object tag)
    {
      Value = value;
      Label = label;
      Tag = tag;
    }

    public ValueLabelItem(object value, string label, bool active)
    {
      Value = value;
      Label = label;
      Active = active;
    }

    public ValueLabelItem(object value, string label, bool active, object tag)
    {
      Value = value;
      Label = label;
      Active = active;
      Tag = tag;
    }

    #region ITypedValueLabel Members

    /// <summary>
    /// Item Label
    /// </summary>
    public string Label { get; set; }

    /// <summary>
    /// Optional Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Item value as object
    /// </summary>
    public object Value { get; set; }

    /// <summary>
    /// Item value as long integer / (convenient for lookup tables with primary keys)
    /// <remarks>use with care as disregards nullability and casting errors</remarks>
    /// </summary>
    public long ValueAsLong
    {
      // Unboxing needs a boxed long exactly: a boxed int such as 5 throws InvalidCastException,
      // and a null Value throws NullReferenceException.
      get { return (long)Value; }
    }

    /// <summary>
    /// Item active flag
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// Optional user-defined tag
    /// </summary>
    public object Tag { get; set; }

    /// <summary>
    /// Optional sort index 
    /// </summary>
    public int SortIndex { get; set; }

    /// <summary>
    /// Find typed Tag value
    /// </summary>
    public T GetTag<T>()
    {
      // Same unboxing rule as ValueAsLong; a null Tag returns default only when T is a reference
      // or nullable type.
      return (T)Tag;
    }

    /// <summary>
    /// String representation, item.Label
    /// </summary>
    public override string ToString()
    {
      return Label;
    }

    #endregion
  }
}
