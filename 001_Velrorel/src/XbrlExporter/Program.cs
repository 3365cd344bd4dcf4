/*
 * Command-line tool that turns one dossier file into XBRL text on standard output. Main checks
 * that it got exactly one existing file, then TryLoadDossier picks a loader from the file
 * extension, reads the file into an in-memory container through a chain of encrypted and zipped
 * loaders, and passes that container to a module-specific loader. If the national number is blank,
 * it is filled from the dossier name or, failing that, from the file name. GenerateXbrl writes the
 * XBRL to memory and reparses it as an XmlDocument to return the text. The exit code is 0 on
 * success and -1 on every failure path.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Biztax;
using Caliburn.Micro;
using System.Xml;
using Velrorel.BniVen.Services.Persistence;
using Velrorel.BniVen.Factories;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Entities;
using Velrorel.Rpb.Services.Persistence;
using Velrorel.Rpb.Factories;
using Velrorel.Venb.Services.Persistence;
using Velrorel.Venb.Factories;

namespace XbrlExporter
{

    class Program
    {
        /// <summary>
        /// Errors are printed to the console rather than rethrown, so the caller can only tell
        /// success from failure by the exit code.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                if (args.Length != 1)
                {
                    Console.WriteLine("Must specify exactly 1 file as argument.");
                    return -1;
                }

                string filename = args[0];

                if (!File.Exists(filename))
                {
                    Console.WriteLine("File " + filename + " does not exist");
                    return -1;
                }

                // This inner catch reports errors from loading and generation with a fixed
                // message; the outer catch handles anything thrown outside this block.
                try
                {
                    IDossierBiztaxModule dossier;
                    if (TryLoadDossier(filename, out dossier))
                    {
                        var dossierInfoVennootschap = dossier.DossierInfoVennootschap;
                        // Fallback order for an empty national number: first the dossier name; if
                        // that is also blank, the file name without its extension is used for both
                        // fields. Example: "C:\data\acme.ext" with both fields blank sets both to
                        // "acme".
                        if (string.IsNullOrWhiteSpace(dossierInfoVennootschap.NationaalNr))
                        {
                            if (!string.IsNullOrWhiteSpace(dossierInfoVennootschap.DossierNaam))
                            {
                                dossierInfoVennootschap.NationaalNr = dossierInfoVennootschap.DossierNaam;
                            }
                            else
                            {
                                var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                                dossierInfoVennootschap.DossierNaam = fileNameWithoutExtension;
                                dossierInfoVennootschap.NationaalNr = fileNameWithoutExtension;
                            }
                        }

                        var xbrl = GenerateXbrl(dossier);

                        Console.WriteLine(xbrl);

                        return 0;
                    }

                    // Reached when the extension matches none of the three dossier types; control
                    // then falls through to return -1.
                    Console.WriteLine("Unable to load file " + filename + ". No xbrl is generated.");
                }
                catch (Exception exception)
                {
                    Console.WriteLine("Fout tijdens xbrl generatie.");
                    Console.WriteLine($"Foutmelding: {exception}");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return -1;
        }

        static string GenerateXbrl(IDossierBiztaxModule dossier)
        {
            var firstXbrlWriter = new BiztaxServiceFactory().Create(dossier);

            using (var ms = new MemoryStream())
            {
                // The writer picked by the factory decides the XBRL content; this method only
                // captures it and normalises it to a string.
                firstXbrlWriter.WriteXbrlForFirstSoftware(ms, dossier);

                // The bytes are copied into a fresh stream so that Load reads from position 0,
                // wherever the writer left the first stream's position.
                using (var xbrlms = new MemoryStream(ms.ToArray()))
                {
                    var xbrlDoc = new XmlDocument();
                    xbrlDoc.Load(xbrlms);

                    return xbrlDoc.OuterXml;
                }
            }
        }

        /// create en load dossier
        private static readonly IDossierContainerLoader DossierContainerLoader = new DossierContainerChainLoader(
            new DossierContainerEncryptedLoader(),
            new DossierContainerZippedLoader());

        /// <summary>
        /// The extension checks run in the order Venb, BniVen, Rpb, and the first match picks the
        /// loader. If none matches, the method returns false with a null dossier. Load errors are
        /// not caught here and reach Main's catch.
        /// </summary>
        static bool TryLoadDossier(string fileName, out IDossierBiztaxModule dossier)
        {

            if (IsVenbDossier(fileName))
            {
                var container = LoadDossier(fileName);
                dossier = new VenbDossierLoader().Load(container);
                return true;
            }
            else if (IsBniVenDossier(fileName))
            {
                var container = LoadDossier(fileName);
                dossier = new BniVenDossierLoader().Load(container);
                return true;
            }
            else if (IsRpbDossier(fileName))
            {
                var container = LoadDossier(fileName);
                dossier = new RpbDossierLoader().Load(container);
                return true;
            }

            dossier = null;
            return false;

        }

        /// <summary>
        /// Each call creates a new empty container and fills it from the file through the shared
        /// chain loader.
        /// </summary>
        private static InMemoryDossierContainer LoadDossier(string filename)
        {
            var dossierContainer = CreateDossierContainer();
            DossierContainerLoader.Load(dossierContainer, filename);

            return dossierContainer;
        }

        private static InMemoryDossierContainer CreateDossierContainer() => new InMemoryDossierContainer();

        /// <summary>
        /// Path.GetExtension returns the extension with its leading dot, so a dot is prefixed to
        /// each stored extension before comparing.
        /// </summary>
        private static bool IsVenbDossier(string fileName) =>
            HasSameExtension(Path.GetExtension(fileName), "." + DossierIoMetaData.DossierVbExtentie);

        private static bool IsBniVenDossier(string fileName) =>
            HasSameExtension(Path.GetExtension(fileName), "." + DossierIoMetaData.DossierVBniExtentie);

        private static bool IsRpbDossier(string fileName) =>
            HasSameExtension(Path.GetExtension(fileName), "." + DossierIoMetaData.DossierVRpbExtentie);

        /// <summary>
        /// The comparison ignores case, so an extension written in upper case still selects the
        /// right dossier type.
        /// </summary>
        private static bool HasSameExtension(string a, string b) =>
            a.Equals(b, StringComparison.InvariantCultureIgnoreCase);

    }

    public class VenbDossierLoader
    {
        public IDossierBiztaxModule Load(IDossierContainer container)
        {
            // The factory is built with null for every constructor argument; only the loader it
            // creates is used.
            DossierLoaderVenb dossierLoader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            return dossierLoader.Load(container);
        }

    }

    public class BniVenDossierLoader
    {
        public IDossierBiztaxModule Load(IDossierContainer container)
        {
            DossierLoaderBniVen dossierLoader = new DossierManagerBniVenFactory(null, null).CreateDossierLoader();
            return dossierLoader.Load(container);
        }

    }

    public class RpbDossierLoader
    {
        public IDossierBiztaxModule Load(IDossierContainer container)
        {
            DossierLoaderRpb dossierLoader = new DossierManagerRpbFactory(null, null).CreateDossierLoader();
            return dossierLoader.Load(container);
        }

    }

    public class BiztaxServiceFactory : BiztaxServiceFactoryBase
    {
        /// <summary>
        /// The export kind is fixed to the first-software XBRL export, and the dossier's own module
        /// selects the writer through the base class's CreateFor.
        /// </summary>
        public Velrorel.Biztax.Services.Xbrl.IFirstXbrlWriter Create(IDossierBiztaxModule dossier) =>
            CreateFor(dossier, dossier.Module, XbrlExport.FirstSoftwareXbrlExport);
    }
}
