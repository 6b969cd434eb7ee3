namespace Zenrinia.Commons.Collections
{
    /// <summary>
    /// Classe supporto delle griglie di dati programmabile.
    /// </summary>
    /// <remarks>
    /// Viene utilizzata per definire i valori di una coppia (Id, Label).
    /// </remarks>
    public class IdLabelItem
    {
        /// <summary>
        /// Constructor minimo.
        /// </summary>
        public IdLabelItem()
        {

        }

        /// <summary>
        /// Constructor con parametri opzionali.
        /// </summary>
        /// <param name="id">Id da memorizzare.</param>
        /// <param name="label">Label da memorizzare.</param>
        public IdLabelItem(long? id, string label)
        {
            this.Id = id;
            this.Label = label;
        }

        /// <summary>
        /// Campo Id.
        /// </summary>
        /// <example>Es. Id=2015, Label=FIAT</example>
        public long? Id { get; set; }

        /// <summary>
        /// Campo descrittivo.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Tag holds any extra caller data. It is not set by either constructor.
        /// </summary>
        public object Tag { get; set; }
    }
}
