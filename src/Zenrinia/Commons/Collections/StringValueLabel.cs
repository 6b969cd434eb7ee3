/*
 * Pairs a string value with a display label for ITypedValueLabel<string>. The constructors set
 * only Value, Label and optionally Tag, so Active starts false and SortIndex zero until assigned.
 */
namespace Zenrinia.Commons.Collections
{
    public class StringValueLabel : ITypedValueLabel<string>
    {
        public StringValueLabel(string value, string label) 
        {
            this.Value = value;
            this.Label = label;
        }

        public StringValueLabel(string value, string label, object tag) : this(value, label)
        {
            this.Tag = tag;
        }

        #region ITypedValueLabel Members

        public string Value { get; set; }
        public string Label { get; set; }
        public object Tag { get; set; }
        public bool Active { get; set; }
        public int SortIndex { get; set; }


        #endregion
    }
}
