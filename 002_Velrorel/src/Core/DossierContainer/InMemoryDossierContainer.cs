using System.Collections.Generic;
using System.IO;

namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// Houdt de entries van een dossier (dossier.xml, bijlages.xml, biztax.xml ...) in het
    /// geheugen, in de volgorde waarin ze aangemaakt werden.
    /// </summary>
    public class InMemoryDossierContainer : IDossierContainer
    {
        private readonly List<string> _entries = new List<string>();
        private readonly Dictionary<string, byte[]> _data = new Dictionary<string, byte[]>();

        public IEnumerable<string> Entries
        {
            get { return _entries.ToArray(); }
        }

        public void Init()
        {
            Clear();
        }

        public void Clear()
        {
            _entries.Clear();
            _data.Clear();
        }

        public bool Exists(string entry)
        {
            return _data.ContainsKey(entry);
        }

        /// <summary>
        /// Maakt een lege entry aan; een bestaande entry wordt leeggemaakt.
        /// </summary>
        public void Create(string entry)
        {
            if (!Exists(entry)) _entries.Add(entry);
            _data[entry] = new byte[0];
        }

        public void Delete(string entry)
        {
            _entries.Remove(entry);
            _data.Remove(entry);
        }

        public Stream OpenRead(string entry)
        {
            byte[] data;
            if (!_data.TryGetValue(entry, out data))
                throw new FileNotFoundException("Entry bestaat niet in het dossier.", entry);
            return new MemoryStream(data, false);
        }

        /// <summary>
        /// Overschrijft de entry (aangemaakt indien nodig); de inhoud komt in de container bij het
        /// sluiten van de stream.
        /// </summary>
        public Stream OpenWrite(string entry)
        {
            Create(entry);
            return new EntryStream(this, entry);
        }

        private class EntryStream : MemoryStream
        {
            private readonly InMemoryDossierContainer _container;
            private readonly string _entry;

            public EntryStream(InMemoryDossierContainer container, string entry)
            {
                _container = container;
                _entry = entry;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && _container.Exists(_entry))
                    _container._data[_entry] = ToArray();
                base.Dispose(disposing);
            }
        }
    }
}
