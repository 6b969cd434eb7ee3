/*
 * Holds an int value paired with a display label, plus an optional tag, all freely settable. The
 * three-argument constructor chains to the two-argument one and then sets Tag.
 */
namespace Zenrinia.Commons.Collections
{
    public class IntValueLabel : ITypedValueLabel<int>
    {
        public IntValueLabel(int value, string label) 
        {
            this.Value = value;
            this.Label = label;
        }

        public IntValueLabel(int value, string label, object tag) : this(value, label)
        {
            this.Tag = tag;
        }

        #region ITypedValueLabel Members

        public int Value { get; set; }
        public string Label { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Neither constructor assigns this, so it stays false until set.
        /// </summary>
        public bool Active { get; set; }
        public int SortIndex { get; set; }

        #endregion
    }
}
