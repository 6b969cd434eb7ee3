using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Raccolta di helpers per la compressione e decompressione on-memory.
    /// </summary>
    public class InMemoryZipHelper : IDisposable
    {
        /// <summary>
        /// Constructor minimo.
        /// </summary>
        public InMemoryZipHelper()
        {
            // Entries are kept as raw bytes, keyed by their name inside the archive, until
            // BuildZip runs.
            entries = new Dictionary<string, byte[]>();
        }

        /// <summary>
        /// Aggiunge un file da aggiungere alla compressione.
        /// </summary>
        /// <param name="fileName">
        /// Nome del file da comprimere.
        /// </param>
        /// <param name="content">
        /// Contenuto in byte[] del file da comprimere.
        /// </param>
        public void AddEntry(string fileName, byte[] content)
        {
            // Names are compared by the dictionary's default, case-sensitive comparer, so "A.txt"
            // and "a.txt" can both be added.
            if (entries.ContainsKey(fileName))
            {
                throw new ArgumentException("Can not insert two entries with the same file name.");
            }

            entries.Add(fileName, content);
        }

        /// <summary>
        /// Inizializza al compressione di tutti i file inseriti tramite AddEntry.
        /// </summary>
        /// <returns>
        /// Array di byte della compressione.
        /// </returns>
        public byte[] BuildZip()
        {
            byte[] output = null;
            using (var ms = new MemoryStream())
            {
                // The archive must be disposed before reading the stream, because the zip central
                // directory is written on dispose. That is why ToArray comes after this using
                // block.
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Update))
                {
                    foreach (var entry in entries)
                    {
                        // Disposing the writer closes the entry stream, which finishes that entry
                        // before the next one is created.
                        using (var writer = new BinaryWriter(archive.CreateEntry(entry.Key).Open()))
                        {
                            writer.Write(entry.Value);
                        }
                    }
                }

                // MemoryStream.ToArray still works after the archive has closed the stream.
                output = ms.ToArray();
            }

            return output;
        }

        #region IDisposable Members

        private Dictionary<string, byte[]> entries;
        private bool disposed;
        /// <summary>
        /// Rilascia la memoria dopo l'utilizzo di questa classe.
        /// </summary>
        public void Dispose()
        {
            // After Dispose the entry dictionary is null, so AddEntry and BuildZip throw
            // NullReferenceException.
            if (this.disposed)
            {
                return;
            }

            if (this.entries != null)
            {
                this.entries.Clear();
                this.entries = null;
            }
        }

        #endregion
    }
}
