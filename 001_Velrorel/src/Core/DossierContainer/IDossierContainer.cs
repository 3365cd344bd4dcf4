using System.Collections.Generic;
using System.IO;

namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// wrapper rond bepaalde zipping library om te kunnen switchen
    /// indien nodig. (netjes clean-coden)
    /// </summary>
    public interface IDossierContainer
    {
        void Init();
        void Clear();
        bool Exists(string entry);
        void Create(string entry);
        void Delete(string entry);
        /// <summary>
        /// The caller owns the returned stream and disposes it, as with any Stream. The same
        /// applies to OpenWrite.
        /// </summary>
        Stream OpenRead(string entry);
        Stream OpenWrite(string entry);
        IEnumerable<string> Entries { get; }
    }
}
