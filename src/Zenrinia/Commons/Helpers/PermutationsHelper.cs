using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Raccolta di helpers per il processo di permutazioni di tipi.
    /// </summary>
    public static class PermutationsHelper
    {
       /// <summary>
        /// Genera le permutazioni d'ordine di una lista di entity in relazione al numero di elementi richiesto.
        /// </summary>
        /// <typeparam name="T">
        /// Tipo di oggetto.
        /// </typeparam>
        /// <param name="items">
        /// Lista di elementi da analizzare.
        /// </param>
        /// <param name="itemsCount">
        /// Numero di elementi da processare (massimo).
        /// </param>
        /// <returns>
        /// Lista di lista permutata di elementi.
        /// </returns>
        public static List<List<T>> Generate<T>(ICollection<T> items, int itemsCount)
        {
            // Despite the names, this produces combinations: subsets of exactly itemsCount
            // elements, in original order. Order never varies within a subset. For example,
            // [a,b,c] with 2 gives [a,b], [a,c], [b,c].
            return GenerateSelections(items.ToList(), itemsCount);
        }

        /// <summary>
        /// Ritorna la permutazione di elementi da una lista attraverso un certo numero di selezioni.
        /// </summary>
        /// <typeparam name="T">
        /// Tipo elemento.
        /// </typeparam>
        /// <param name="items">
        /// Lista di elementi da analizzare.
        /// </param>
        /// <param name="n">
        /// Numero di elementi da processare (massimo).
        /// </param>
        /// <returns>
        /// Lista di permutazioni di lista di elementi.
        /// </returns>
        private static List<List<T>> GenerateSelections<T>(List<T> items, int n)
        {
            // in_selection marks which items belong to the subset currently being built. It is
            // shared through the recursion and reset on the way back.
            bool[] in_selection = new bool[items.Count];
            List<List<T>> results = new List<List<T>>();
            SelectItems(items, in_selection, results, n, 0);
            return results;
        }

        /// <summary>
        /// Ritorna la permutazione di elementi in base al numero massismo di selezioni da processare.
        /// </summary>
        /// <typeparam name="T">
        /// Tipo elementi della lista di partenza.
        /// </typeparam>
        /// <param name="items">
        /// Lista di elementi da processare.
        /// </param>
        /// <param name="in_selection">
        /// Array booleano di selezione.
        /// </param>
        /// <param name="results">
        /// Lista di permutazioni trovate.
        /// </param>
        /// <param name="n">
        /// Numero massimo di combinazioni d'ordine da processare.
        /// </param>
        /// <param name="first_item">
        /// Indice del primo elemento nella lista da selezionare.
        /// <remarks> Da visionare il funzionamento per l'ordinamento degli elementi.</remarks>
        /// </param>
        private static void SelectItems<T>(List<T> items, bool[] in_selection, List<List<T>> results, int n, int first_item)
        {
            // Is the selection complete?
            if (n == 0)
            {
                // Add the selected items to the results.
                List<T> selection = new List<T>();
                // The selection is rebuilt by scanning the flags in index order, so each subset
                // keeps the original item order.
                for (int i = 0; i < items.Count; i++)
                {
                    if (in_selection[i])
                        selection.Add(items[i]);
                }

                results.Add(selection);
                return;
            }

            // Select each remaining item.
            for (int i = first_item; i < items.Count; i++)
            {
                // Select this item.
                in_selection[i] = true;

                // Select the other items.
                SelectItems(items, in_selection, results, n - 1, i + 1);

                // Deselect this item.
                in_selection[i] = false;
            }
        }
    }
}
