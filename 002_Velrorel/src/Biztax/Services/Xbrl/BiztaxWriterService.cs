/*
 * Serialises Biztax dossiers to XBRL XML, writing to a file or a stream. Both writing paths build
 * a fresh XmlNamespaceManager from the shared _namespaces dictionary and open an indented UTF-8
 * XmlTextWriter. Each writes the root structure itself and leaves everything inside each xbrl
 * element to DossierWriter.Write. WriteBiztax nests one xbrl element per dossier inside a biztax
 * root. WriteXbrlForFirstSoftware writes a single xbrl root after temporarily adding a
 * module-specific tmxmlns prefix to _namespaces. While that prefix is in the shared dictionary, a
 * second WriteXbrlForFirstSoftware call on the same instance would throw on its Add.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class BiztaxWriterService : IBiztaxWriterService, IFirstXbrlWriter
    {
        private readonly IDossierBiztaxModule _dossier;
        /// <summary>
        /// Maps each prefix to its namespace URI; the empty key becomes the default namespace once
        /// loaded into an XmlNamespaceManager. Every write copies the current contents, so any
        /// entry present at that moment appears in the output.
        /// </summary>
        private readonly Dictionary<string, string> _namespaces;
        /// <summary>
        /// Writes everything inside each xbrl element; because the setter is public, it can be
        /// replaced after construction.
        /// </summary>
        public XbrlDossierWriter DossierWriter { get; set; }

        public BiztaxWriterService(XbrlDossierWriter dossierWriter, IDossierBiztaxModule dossier)
        {
            _dossier = dossier;
            DossierWriter = dossierWriter;
            _namespaces = new Dictionary<string, string>
                {
                    {"", "http://www.xbrl.org/2003/instance"},
                    {"pfs-gcd", "http://www.nbb.be/be/fr/pfs/ci/gcd/2020-04-01"},
                    {"pfs-vl", "http://www.nbb.be/be/fr/pfs/ci/vl/2020-04-01"},
                    {"d-br", "http://www.minfin.fgov.be/be/tax/d/br/2021-04-30"},
                    {"d-depm", "http://www.minfin.fgov.be/be/tax/d/depm/2021-04-30"},
                    {"d-ec", "http://www.minfin.fgov.be/be/tax/d/ec/2021-04-30"},
                    {"d-expt", "http://www.minfin.fgov.be/be/tax/d/expt/2021-04-30"},
                    {"d-origin", "http://www.minfin.fgov.be/be/tax/d/origin/2021-04-30"},
                    {"d-asst", "http://www.minfin.fgov.be/be/tax/d/asst/2021-04-30"},
                    {"d-innos", "http://www.minfin.fgov.be/be/tax/d/innos/2021-04-30"},
                    {"d-incc", "http://www.minfin.fgov.be/be/tax/d/incc/2021-04-30"},
                    {"d-invc", "http://www.minfin.fgov.be/be/tax/d/invc/2021-04-30"},
                    {"d-per", "http://www.minfin.fgov.be/be/tax/d/per/2021-04-30"},
                    {"d-empreg", "http://www.minfin.fgov.be/be/tax/d/empreg/2021-04-30"},
                    {"d-empstat", "http://www.minfin.fgov.be/be/tax/d/empstat/2021-04-30"},
                    {"d-tu", "http://www.minfin.fgov.be/be/tax/d/tu/2021-04-30"},
                    {"d-empf", "http://www.minfin.fgov.be/be/tax/d/empf/2021-04-30"},
                    {"d-empper", "http://www.minfin.fgov.be/be/tax/d/empper/2021-04-30"},
                    {"d-ty", "http://www.minfin.fgov.be/be/tax/d/ty/2021-04-30"},
                    {"d-wa", "http://www.minfin.fgov.be/be/tax/d/wa/2021-04-30"},
                    {"iso4217", "http://www.xbrl.org/2003/iso4217"},
                    {"link", "http://www.xbrl.org/2003/linkbase"},
                    {"tax-inc", "http://www.minfin.fgov.be/be/tax/inc/2021-04-30"},
                    {"tax-inc-rcorp", "http://www.minfin.fgov.be/be/tax/inc/rcorp/2021-04-30"},
                    {"xbrldi", "http://xbrl.org/2006/xbrldi"},
                    {"xlink", "http://www.w3.org/1999/xlink"},
                    {"xsi", "http://www.w3.org/2001/XMLSchema-instance"},
                };
        }


        /// <summary>
        /// Writes the dossier given to the constructor to the named file and reports success.
        /// FileMode.Create truncates an existing file. An access denial or an I/O error yields
        /// false; any other exception propagates after the finally block has run.
        /// </summary>
        public bool WriteBiztax(string filename)
        {
            Stream str = null;
            bool isSuccess = true;
            try
            {
                str = File.Open(filename, FileMode.Create);
                
                WriteBiztax(str, _dossier);
            }
            catch (System.UnauthorizedAccessException)
            {
                isSuccess = false;
            }
            catch (System.IO.IOException)
            {
                //file is still busy
                isSuccess = false;
            }
            finally
            {
                // str stays null when File.Open itself fails, so this guard skips closing a stream
                // that was never opened.
                if (str != null)
                    str.Close();
            }
            return isSuccess;
        }

        public void WriteBiztax(Stream destination, IDossierBiztaxModule dossier)
        {
            // Wrapping the single dossier in an array means the output still has the biztax root,
            // with exactly one xbrl child.
            WriteBiztax(destination, new[] { dossier });
        }

        private void WriteBiztax(Stream destination, IEnumerable<IDossierBiztaxModule> dossiers)
        {
            var document = new XmlDocument();
            // A new manager per call picks up the dictionary as it is at that moment, including a
            // tmxmlns entry added by WriteXbrlForFirstSoftware.
            var ns = new XmlNamespaceManager(document.NameTable);
            foreach (var namespaceKvp in _namespaces)
                ns.AddNamespace(namespaceKvp.Key, namespaceKvp.Value);
            // Disposing the writer at the end of the using block flushes the written XML to
            // destination.
            using (var writer = new XmlTextWriter(destination, Encoding.UTF8) { Namespaces = true, Formatting = Formatting.Indented })
            {
                var simpleXmlWriter = new SimpleXmlWriter(writer, ns);
                writer.WriteStartDocument();

                // Each dossier becomes its own xbrl element under biztax; an empty sequence
                // produces an empty biztax root.
                simpleXmlWriter.AddElement("", "biztax", rootXmlWriter =>
                {
                    foreach (var dossier in dossiers)
                    {
                        rootXmlWriter.AddElement("", "xbrl", childXmlWriter =>
                        {
                            childXmlWriter.AddNamespaceAttributes();
                            DossierWriter.Write(childXmlWriter, dossier);
                        });
                    }
                });
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Chooses the tmxmlns URI by module: Venb, BniVen and Rpb each get their own, and any
        /// other module adds no tmxmlns prefix. The finally block removes the entry even when
        /// writing throws; without it, the next call's Add would throw an ArgumentException for the
        /// duplicate key.
        /// </summary>
        public void WriteXbrlForFirstSoftware(Stream destination, IDossierBiztaxModule dossier)
        {
            switch (dossier.Module)
            {
                case BiztaxModules.Venb:
                    _namespaces.Add("tmxmlns", "http://www.firstsoftware.be/taxmate/be-tax-2021-01-01");
                    break;
                case BiztaxModules.BniVen:
                    _namespaces.Add("tmxmlns", "http://www.firstsoftware.be/taxmate/nrcorp-2021-01-01");
                    break;
                case BiztaxModules.Rpb:
                    _namespaces.Add("tmxmlns", "http://www.firstsoftware.be/taxmate/rle-2021-01-01");
                    break;
            }
            try
            {
                WriteFirstXbrl(destination, dossier);
            }
            finally
            {
                _namespaces.Remove("tmxmlns");
            }
        }

        private void WriteFirstXbrl(Stream destination, IDossierBiztaxModule dossier)
        {
            var document = new XmlDocument();
            var ns = new XmlNamespaceManager(document.NameTable);
            foreach (var namespaceKvp in _namespaces)
                ns.AddNamespace(namespaceKvp.Key, namespaceKvp.Value);
            using (var writer = new XmlTextWriter(destination, Encoding.UTF8) { Namespaces = true, Formatting = Formatting.Indented })
            {
                var rootXmlWriter = new SimpleXmlWriter(writer, ns);
                writer.WriteStartDocument();

                // Unlike WriteBiztax there is no biztax wrapper, so this single xbrl element is
                // the document root.
                rootXmlWriter.AddElement("", "xbrl", childXmlWriter =>
                {
                    childXmlWriter.AddNamespaceAttributes();
                    DossierWriter.Write(childXmlWriter, dossier);
                });
                writer.WriteEndDocument();
            }
        }
    }
}
