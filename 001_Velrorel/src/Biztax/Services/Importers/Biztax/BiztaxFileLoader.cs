/*
 * Reads a Biztax XBRL file or stream with the Gepsio library and exposes its facts, company data
 * and contact data as properties. Both Load overloads build an XbrlDocument with the given base
 * schema path and pass it to LoadFacts. LoadFacts reads only the first fragment, through a
 * GepsioImporter. The constructor sets all three properties to empty objects, so they are non-null
 * before any load. A failed load resets them and rethrows the exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JeffFerguson.Gepsio;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Entities;
using Velrorel.Core.Services.FileSystemServices;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class BiztaxFileLoader : IBiztaxFileLoader
    {
        private readonly IFileService _fileService;

        public BiztaxDossierGegevens DossierInfoVennootschap { get; set; }
        public IBiztaxPersoonGegevens BiztaxPersoonGegevens { get; set; }



        /// <summary>
        /// A successful load replaces this with the importer's new collection; results of earlier
        /// loads are not merged in.
        /// </summary>
        public IEnumerable<BiztaxFact> Facts { get; set; }

        public BiztaxFileLoader(IFileService fileService)
        {
            _fileService = fileService;
            DossierInfoVennootschap = new BiztaxDossierGegevens();
            BiztaxPersoonGegevens = new BiztaxPersoonGegevens();
            Facts = new List<BiztaxFact>();
        }

        public void Load(string filename, string baseSchemaPath = "")
        {
            // Existence is checked through the injected file service. The stream overload performs
            // no such check.
            if (!_fileService.Exists(filename)) throw new FileNotFoundException(string.Format("file ({0}) does not exist", filename));


            // The base schema path defaults to an empty string and is handed to Gepsio unchanged.
            var xbrlDoc = new XbrlDocument() {BaseSchemaPath = baseSchemaPath};
            xbrlDoc.Load(filename);
            LoadFacts(xbrlDoc);
        }

        public void Load(Stream fileStream, string baseSchemaPath = "")
        {

            var xbrlDoc = new XbrlDocument() { BaseSchemaPath = baseSchemaPath };
            xbrlDoc.Load(fileStream);
            LoadFacts(xbrlDoc);
        }

        /// <summary>
        /// Facts are set first, then company data, then contact data. On any exception facts,
        /// company data and contact data are reset, and the exception is passed to the caller.
        /// </summary>
        private void LoadFacts(XbrlDocument doc)
        {
            try
            {
                // A document without fragments leaves all three properties as they were, including
                // values from a previous load.
                if (doc.XbrlFragments.Count > 0)
                {
                    var masterFragment = doc.XbrlFragments[0];
                    var gepsioImporter = new GepsioImporter(masterFragment);
                    Facts = gepsioImporter.LoadFacts();
                    // The existing objects are passed to the importer to be filled rather than
                    // replaced, so they must be non-null here. The constructor and the catch block
                    // keep that true.
                    gepsioImporter.SetDossierInfoVennootschap(DossierInfoVennootschap);
                    gepsioImporter.SetBiztaxPersoonContactGegevens(BiztaxPersoonGegevens);
                }
            }
            catch (Exception)
            {
                //Partially loaded data is discarded so it is not mistaken for a complete load.
                Facts = new List<BiztaxFact>();
                DossierInfoVennootschap = new BiztaxDossierGegevens();
                BiztaxPersoonGegevens = new BiztaxPersoonGegevens();
                // A bare throw rethrows the same exception with its original stack trace, after
                // the reset above.
                throw;
            }
        }
    }
}
