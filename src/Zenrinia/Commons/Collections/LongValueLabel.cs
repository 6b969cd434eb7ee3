namespace Zenrinia.Commons.Collections
{
    public class LongValueLabel : ITypedValueLabel<long?>
    {
        /// <summary>
        /// A null value is allowed. Active defaults to false and SortIndex to 0.
        /// </summary>
        public LongValueLabel(long? value, string label) 
        {
            this.Value = value;
            this.Label = label;
        }

        public LongValueLabel(long? value, string label, object tag) : this(value, label)
        {
            this.Tag = tag;
        }

        #region ITypedValueLabel Members

        public long? Value { get; set; }
 
        public string Label { get; set; }

        public object Tag { get; set; }

        public bool Active { get; set; }

        public int SortIndex { get; set; }

        #endregion

        #region --- Utilities ---

        /// <summary>
        /// Ritorna il tag typizzato come T di tipo TTag.
        /// </summary>
        /// <typeparam name="TTag">
        /// Tipo di Tag T.
        /// </typeparam>
        /// <returns>
        /// Tag di tipo T, T(Tag).
        /// </returns>
        public TTag GetTag<TTag>()
        {
            // A direct cast: it throws InvalidCastException for a mismatched type. A null Tag
            // throws NullReferenceException when TTag is a non-nullable value type.
            return (TTag)this.Tag;
        }

        #endregion
    }
}
