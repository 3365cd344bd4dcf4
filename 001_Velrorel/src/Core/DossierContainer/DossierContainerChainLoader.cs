/*
 * Combines several container loaders. Loading tries each loader in the order given to the
 * constructor until one succeeds. Saving always uses the first loader, so files are written in
 * that loader's format.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Velrorel.Core.DossierContainer
{
    public class DossierContainerChainLoader : IDossierContainerLoader
    {
        private readonly IList<IDossierContainerLoader> _loaders = new List<IDossierContainerLoader>();

        public IEnumerable<IDossierContainerLoader> Loaders
        {
            get { return _loaders; }
        }

        public DossierContainerChainLoader(params IDossierContainerLoader[] loaders)
        {
            foreach (var loader in loaders) _loaders.Add(loader);
        }

        public void Load(IDossierContainer container, string filename)
        {
            if (_loaders.Count == 0) throw new InvalidOperationException("no loaders present");

            Exception ex = null;
            foreach (var loader in Loaders)
            {
                try
                {
                    // Clearing before every attempt drops whatever a failed loader left in the
                    // container.
                    container.Clear();
                    loader.Load(container, filename);
                    return;
                }
                catch (Exception e)
                {
                    // Only the first failure is kept; it becomes the inner exception if every
                    // loader fails.
                    if (ex == null) ex = e;
                }
            }

            throw new IOException("no suitable loader found.", ex);
        }

        public void Save(IDossierContainer container, string filename)
        {
            if (_loaders.Count == 0) throw new InvalidOperationException("no loaders present");
            _loaders[0].Save(container, filename);
        }
    }
}
