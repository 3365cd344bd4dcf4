/*
 * Stores a dossier container as a zip archive with one zip entry per container entry, using
 * SharpZipLib streams. Load and Save wrap a file around the protected Zip and Unzip methods, which
 * the encrypted subclass reuses with in-memory streams. Every copy shares the one 2048-byte
 * buffer.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace Velrorel.Core.DossierContainer
{
    public class DossierContainerZippedLoader : IDossierContainerLoader
    {
        protected readonly byte[] _buffer = new byte[2048];

        public virtual void Load(IDossierContainer container, string filename)
        {
            // Existing entries are removed first, so the loaded archive replaces them instead of
            // merging with them.
            container.Clear();

            using (var fileStream = File.OpenRead(filename))
            {
                Unzip(container, fileStream);
            }
        }

        public virtual void Save(IDossierContainer container, string filename)
        {
            using (var fileStream = File.Create(filename))
            {
                Zip(container, fileStream);
            }
        }

        protected void Zip(IDossierContainer container, Stream stream)
        {
            using (var zipOutputStream = new ZipOutputStream(stream))
            {
                foreach (var e in container.Entries)
                {
                    var entry = GetEntryName(e);

                    using (var containerStream = container.OpenRead(e))
                    {
                        zipOutputStream.PutNextEntry(new ZipEntry(entry));
                        StreamUtils.Copy(containerStream, zipOutputStream, _buffer);
                        zipOutputStream.CloseEntry();
                    }
                }

                // Finish writes the zip central directory; without it the archive cannot be read
                // back.
                zipOutputStream.Finish();
            }
        }

        protected void Unzip(IDossierContainer container, Stream stream)
        {
            using (var zipInputStream = new ZipInputStream(stream))
            {
                ZipEntry zipEntry;
                while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                {
                    // Entry names are flattened, so folder paths inside the archive are dropped on
                    // load.
                    var entry = GetEntryName(zipEntry.Name);

                    container.Create(entry);

                    using (var containerStream = container.OpenWrite(entry))
                    {
                        StreamUtils.Copy(zipInputStream, containerStream, _buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the text after the last backslash: "dossier\data.xml" gives "data.xml". A name
        /// with no backslash is returned unchanged, and forward slashes are not treated as
        /// separators.
        /// </summary>
        protected string GetEntryName(string entry)
        {
            var index = entry.LastIndexOf('\\');
            if (index >= 0)
                entry = entry.Substring(index + 1);
            return entry;
        }
    }
}
