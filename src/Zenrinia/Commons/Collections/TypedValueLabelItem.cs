namespace Zenrinia.Commons.Collections
{
    /// <summary>
    /// Classe polivalente per la rappresentazione di dati tipo (Valore, Label.
    /// </summary>
    /// <typeparam name="TValue">Tipo valore.</typeparam>
    public class TypedValueLabelItem<TValue> : ITypedValueLabel<TValue>
    {
        /// <summary>
        /// Constructor base.
        /// </summary>
        public TypedValueLabelItem()
        {
            // The parameterless constructor sets Label to an empty string rather than null. Value
            // keeps its default.
            this.Label = string.Empty;
        }

        /// <summary>
        /// Constructor base con parametri opzionali.
        /// </summary>
        /// <param name="value">
        /// Valore da memorizzare (tipo Value).
        /// </param>
        /// <param name="label">
        /// Label da memorizzare.
        /// </param>
        public TypedValueLabelItem(TValue value, string label)
        {
            // This constructor does not change the label passed in, so a null label stays null.
            // Active keeps false.
            this.Value = value;
            this.Label = label;
        }

        /// <summary>
        /// Constructor base con parametri opzionali.
        /// </summary>
        /// <param name="value">
        /// Valore da memorizzare (tipo Value).
        /// </param>
        /// <param name="label">
        /// Label da memorizzare.
        /// </param>
        /// <param name="active">
        /// Indica se il valore è attivo o meno.
        /// </param>
        public TypedValueLabelItem(TValue value, string label, bool active)
        {
            this.Value = value;
            this.Label = label;
            // Only this constructor sets Active. The others leave it false.
            this.Active = active;
        }

        #region ITypedValueLabel Members

        public string Label { get; set; }
        public TValue Value { get; set; }
        public bool Active { get; set; }
        public object Tag { get; set; }
        public int SortIndex { get; set; }
        #endregion
    }
}
