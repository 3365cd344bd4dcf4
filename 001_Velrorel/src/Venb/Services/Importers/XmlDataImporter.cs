/*
 * Imports a BizTax XML export into a VenB dossier. LoadDossierAndImportData finds the dossier that
 * belongs to the XML file (the regular dossier first, then the IJR variant, otherwise a new one)
 * and sets Dossier. It records the XML file as the dossier's sync source and then calls Sync. Sync
 * reads the child forms of the root "BizTax" element and passes each one to a handler that copies
 * element text into dossier properties. For form 275.1.A, each element name is decoded into an
 * XBRL period and concept, plus optional dimensions, to find a rubriek id. The value is then
 * loaded through RubriekFromXmlLoader and merged into the declaration. Sync and Import read
 * Dossier, so a dossier must already be loaded before they run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NLog;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Services.Importers;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core;
using Velrorel.Core.Dossier;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Services.Persistence;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Venb.Services.Importers
{
    public class XmlDataImporter : IDataImporter, IVenbXmlDossierImporter
    {
        private readonly IDossierPersistenceService<DossierVenb> _dossierPersistenceService;
        /// <summary>
        /// Created once from the factory in the constructor; it supplies the XBRL mappings used to
        /// resolve 275.1.A element names.
        /// </summary>
        private readonly XbrlAangifte _xbrlAangifte;
        public IRubriekFromXmlLoader RubriekFromXmlLoader { get; set; }
        private Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set only by LoadDossierAndImportData; Sync works on whatever dossier this property holds
        /// at the time it runs.
        /// </summary>
        public DossierVenb Dossier { get; private set; }

        public XmlDataImporter(IRubriekFromXmlLoader rubriekFromXmlLoader,
            IFactory<XbrlAangifte> xbrlAangifteFactory,
            IDossierPersistenceService<DossierVenb> dossierPersistenceService)
        {
            _dossierPersistenceService = dossierPersistenceService;
            RubriekFromXmlLoader = rubriekFromXmlLoader;
            _xbrlAangifte = xbrlAangifteFactory.Create();
        }

        /// <summary>
        /// Keeps the base name of the XML file and swaps its extension for the VenB dossier
        /// extension, for example "C:\data\abc.xml" becomes "abc." followed by DossierVbExtentie.
        /// </summary>
        private static string GetDossierName(string filename)
        {
            return string.Format("{0}.{1}", Path.GetFileNameWithoutExtension(filename),
                    DossierIoMetaData.DossierVbExtentie);
        }

        /// <summary>
        /// A bare file name has no directory part, so the dossier then goes in the default VenB
        /// data folder setting.
        /// </summary>
        private static string GetDossierPath(string fullFilename)
        {
            string dossierPath = Path.GetDirectoryName(fullFilename);
            return string.IsNullOrEmpty(dossierPath) ? global::WelmeNex.Velrorel.Utility.Settings.Default.DataMapAjrVenb : dossierPath;
        }

        /// <summary>
        /// Returns true only when no regular dossier existed and the IJR-extension dossier was
        /// loaded in its place; it returns false both for a loaded regular dossier and for a new
        /// one.
        /// </summary>
        public bool LoadDossierAndImportData(string filename)
        {
            string dossierPath = GetDossierPath(filename);

            string dossierName = GetDossierName(filename);

            string dossierFile = Path.Combine(dossierPath, dossierName);

            bool isAjr = false;

            // Lookup order: the regular dossier next to the XML, then the same name with the IJR
            // extension, and finally a new empty dossier.
            if (!File.Exists(dossierFile))
            {
                string dossierIjrName = dossierName.Replace(DossierIoMetaData.DossierVbExtentie, DossierIoMetaData.DossierVbIjrExtentie);
                string dossierIjrFile = Path.Combine(dossierPath, dossierIjrName);

                if (File.Exists(dossierIjrFile))
                {
                    _dossierPersistenceService.Load(dossierIjrFile);
                    isAjr = true;
                }
                else
                {
                    _dossierPersistenceService.New();
                }

                // For an IJR or new dossier, the name and path are reset to the regular dossier
                // file, so the dossier no longer carries the IJR file name.
                Dossier = _dossierPersistenceService.DossierManager.Dossier;
                Dossier.FileName = dossierName;
                Dossier.FullFileName = dossierFile;
            }
            else
            {
                _dossierPersistenceService.Load(dossierFile);
                Dossier = _dossierPersistenceService.DossierManager.Dossier;
            }
            // Applied on every path, including an existing dossier, so the dossier always records
            // this XML as its sync source and Adsolut as its link type.
            _dossierPersistenceService.DossierManager.Dossier.XmlSyncFile = filename;
            _dossierPersistenceService.DossierManager.Dossier.DossierKoppelingType = Velrorel.Biztax.Entities.DossierKoppelingTypes.Adsolut;

            // Runs only after Dossier has been assigned above, because Sync reads that property.
            Sync(filename);
            return isAjr;
        }

        public void Sync(string filename)
        {
            DossierVenb dossier = Dossier;

            var xml = new XmlDocument();
            // With no resolver, external DTDs and entities named in the XML are not fetched while
            // the file is parsed.
            xml.XmlResolver = null;
            xml.Load(filename);

            // Matches only a root element named exactly "BizTax"; if the root has another name,
            // Sync returns without changing anything.
            var rootNode = xml.SelectSingleNode("BizTax");
            if (rootNode == null)  return;


            foreach (XmlNode form in rootNode.ChildNodes)
            {
                if (form.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                // Form names are compared in lowercase, so "Form-ID" and "form-id" both match;
                // element names inside most forms are compared case-sensitively.
                switch (form.Name.ToLower())
                {
                    case "form-id":
                        SyncId(dossier, form);
                        break;
                    case "form-biztaxdocumentinformation":
                        SyncBiztaxDocumentInformation(dossier, form);
                        break;
                    case "form-275_1_a":
                        Sync2751A(dossier, form);
                        break;
                    case "form-275_1_b":
                        Sync2751B(dossier, form);
                        break;
                    // These forms are recognised on purpose but not imported, so they are not
                    // logged as invalid.
                    case "form-204_3":
                        break;
                    case "form-koppelingboekhouding":
                        break;
                    case "form-275u":
                        Sync275U(dossier, form);
                        break;
                    case "form-velrorel":
                        SyncVelrorel(dossier, form);
                        break;
                    default:
                        // Unknown forms are only logged, and processing continues with the next
                        // form.
                        _logger.Info(string.Format("Invalid xml form name: {0}", form.Name));
                        break;
                }

            }
        }

        private void SyncBiztaxDocumentInformation(IDossierVenb dossier, XmlNode form)
        {
            // Values are written straight into the dossier's existing BiztaxPersoon object;
            // elements that are absent leave the current values as they are.
            IBiztaxPersoonGegevens persoon = dossier.BiztaxPersoon;

            foreach (XmlNode node in form.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                switch (node.Name)
                {
                    case "D0-ContactName":
                        persoon.Naam = node.InnerText;
                        break;
                    case "D0-ContactFirstName":
                        persoon.VoorNaam = node.InnerText;
                        break;
                    case "D0-ContactTitlePosition":
                        persoon.Functie = node.InnerText;
                        break;
                    case "D0-EntityAddress-Type":
                        persoon.AardAdres = node.InnerText.ToEnum<AddressType>();
                        break;
                    case "D0-EntityAddress-Street":
                        persoon.Straat = node.InnerText;
                        break;
                    case "D0-EntityAddress-Number":
                        persoon.StraatNummer = node.InnerText;
                        break;
                    case "D0-EntityAddress-Box":
                        persoon.StraatNummerBus = node.InnerText;
                        break;
                    case "D0-EntityAddress-PostalCode":
                        persoon.Postcode = node.InnerText;
                        break;
                    case "D0-EntityEmailAddress":
                        persoon.Email = node.InnerText;
                        break;
                    case "D0-EntityPhoneFaxNumber":
                        persoon.TelefoonOfFaxLokaalNummer = node.InnerText;
                        break;
                    default:
                        _logger.Info(string.Format("invalid xml name: {0}", node.Name));
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the other form handlers, an unknown element here throws
        /// InvalidOperationException. This stops Sync, so later forms are not processed while
        /// changes from earlier forms stay in the dossier.
        /// </summary>
        private void Sync2751B(IDossierVenb dossier, XmlNode form)
        {
            foreach (XmlNode node in form.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                switch (node.Name)
                {
                    case "D0-StatutoryAccounts":
                        dossier.BiztaxDocumenten.Jaarrekening = node.InnerText;
                        break;
                    case "D0-GeneralMeetingMinutesDecisions":
                        dossier.BiztaxDocumenten.VerslagenAanEnBesluitenVanAlgemeneVergadering = node.InnerText;
                        break;
                    case "D0-ExemptionProfitHomologationReorganizationPlanAmicableSettlementDocuments":
                        dossier.BiztaxDocumenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = node.InnerText;
                        break;
                    case "D0-InternalStatutoryAccounts":
                        dossier.BiztaxDocumenten.InterneJaarrekening = node.InnerText;
                        break;
                    case "D0-DepreciationTableNonStructured":
                        dossier.BiztaxDocumenten.Afschrijvingstabellen = node.InnerText;
                        break;
                    case "D0-OtherDocumentsTitles":
                        dossier.BiztaxDocumenten.AndereDocumenten = node.InnerText;
                        break;
                    default:
                        throw new InvalidOperationException(string.Format("invalid xml name: {0}", node.Name));
                }
            }
        }

        /// <summary>
        /// Comment nodes are not filtered here, but their name "#comment" matches no case and they
        /// are ignored. Names are compared in lowercase.
        /// </summary>
        private void SyncVelrorel(DossierVenb dossier, XmlNode form)
        {
            foreach (XmlNode node in form.ChildNodes)
            {
                switch (node.Name.ToLower())
                {
                    case "softwareproducent":
                        dossier.XmlSoftwareProducent = node.InnerText;
                        break;
                    case "filename":
                        // Overrides the name and path set by LoadDossierAndImportData with values
                        // derived from the file name stored in the XML; for example, "sub\x.xml"
                        // gives FullFileName "sub\x." followed by the dossier extension.
                        dossier.FileName = GetDossierName(node.InnerText);
                        dossier.FullFileName = Path.Combine(GetDossierPath(node.InnerText), GetDossierName(node.InnerText));
                        break;
                }
            }
        }

        private void Sync275U(IDossierVenb dossier, XmlNode form)
        {
            
        }

        private void SyncId(IDossierVenb dossier, XmlNode form)
        {
            foreach (XmlNode node in form.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                switch (node.Name)
                {
                    case "D0-EntityIdentifier":
                        dossier.DossierInfoVennootschap.NationaalNr = node.InnerText;
                        break;
                    case "D0-EntityCurrentLegalName":
                        dossier.DossierInfoVennootschap.DossierNaam = node.InnerText;
                        break;
                    // DateTime.TryParse uses the current culture; text it cannot parse leaves the
                    // existing start date unchanged.
                    case "I0-PeriodStartDate":
                        DateTime startDate;
                        if (DateTime.TryParse(node.InnerText, out startDate))
                            dossier.Aangifte2751A.StartDate = startDate;
                        break;
                    case "I1-PeriodEndDate":
                        DateTime endDate;
                        if (DateTime.TryParse(node.InnerText, out endDate))
                            dossier.Aangifte2751A.EndDate = endDate;
                        break;
                    case "D0-EntityForm":
                        dossier.DossierInfoVennootschap.Rechtsvorm = node.InnerText.ToEnum<LegalForm>();
                        break;
                    case "D0-EntityAddress-Type":
                        dossier.DossierInfoVennootschap.AdresType = node.InnerText.ToEnum<AddressType>();
                        break;
                    case "D0-EntityAddress-Street":
                        dossier.DossierInfoVennootschap.Adres = node.InnerText;
                        break;
                    case "D0-EntityAddress-Number":
                        dossier.DossierInfoVennootschap.HuisNummer = node.InnerText;
                        break;
                    case "D0-EntityAddress-Box":
                        dossier.DossierInfoVennootschap.HuisNummerBus = node.InnerText;
                        break;
                    case "D0-EntityAddress-PostalCode":
                        dossier.DossierInfoVennootschap.PostCode = node.InnerText;
                        break;
                    case "D0-EntityBankInformation-BIC":
                        dossier.DossierInfoVennootschap.RekeningNummerBic = node.InnerText;
                        break;
                    case "D0-EntityBankInformation-IBAN":
                        dossier.DossierInfoVennootschap.RekeningNummerIban = node.InnerText;
                        break;
                    case "D0-EntityPhoneFaxNumber":
                        dossier.DossierInfoVennootschap.TelefoonNr = node.InnerText;
                        break;
                    case "D0-EntityMobilePhoneNumber":
                        dossier.DossierInfoVennootschap.GsmNr = node.InnerText;
                        break;
                    case "D0-EntityEmailAddress":
                        dossier.DossierInfoVennootschap.Email = node.InnerText;
                        break;
                    case "D0-EntityWebsite":
                        dossier.DossierInfoVennootschap.Website = node.InnerText;
                        break;
                    // Listed so that the assessment year is accepted without being logged as
                    // invalid; its value is not stored.
                    case "D0-AssessmentYear":
                        break;
                    default:
                        _logger.Info(string.Format("invalid xml name: {0}", node.Name));
                        break;
                }
            }
        }

        /// <summary>
        /// Expects names of the form "&lt;period&gt;-&lt;concept&gt;", for example "I1-Foo", which
        /// gives period End and concept "tax-inc:Foo". The first mapping with the same period and
        /// concept wins, and if none matches the method throws. The Debug.Assert checks the part
        /// count only in debug builds.
        /// </summary>
        private int GetRubriek(IEnumerable<XbrlMapping> xbrlMappings, string name)
        {
            string[] nameSplitted = name.Split('-');
            System.Diagnostics.Debug.Assert(nameSplitted.Length == 2);
            XbrlPeriod period = GetPeriod(nameSplitted[0]);

            string concept = "tax-inc:" + nameSplitted[1];

            foreach (XbrlMapping xbrlMapping in xbrlMappings)
            {
                if (xbrlMapping.Period == period && xbrlMapping.Concept == concept)
                    return xbrlMapping.RubriekId;
            }

            throw new InvalidOperationException(string.Format("invalid xml name: {0}", name));
        }

        /// <summary>
        /// Accepts "&lt;period&gt;-&lt;concept&gt;" or
        /// "&lt;period&gt;-&lt;dims&gt;-&lt;concept&gt;", where the dimensions are separated by
        /// underscores. For example, "D0-Abc_Def-Foo" needs a column with period D and concept
        /// "tax-inc:Foo" whose fixed dimensions include values ending in ":AbcMember" and
        /// ":DefMember". If no column matches, the method throws.
        /// </summary>
        private int GetRubriek(IEnumerable<XbrlFactColumnMapping> xbrlFactColumns, string name)
        {
            string[] nameSplitted = name.Split('-');
            System.Diagnostics.Debug.Assert(nameSplitted.Length == 2 || nameSplitted.Length == 3);
            XbrlPeriod period = GetPeriod(nameSplitted[0]);

            string concept = "tax-inc:" + nameSplitted[nameSplitted.Length - 1];

            string[] dimensionSplitted = new string[] { };
            // A two-part name leaves the dimension list empty, so the first column with the right
            // period and concept matches whatever fixed dimensions it has.
            if (nameSplitted.Length == 3)
            {
                dimensionSplitted = nameSplitted[1].Split('_');
            }

            foreach (XbrlFactColumnMapping xbrlFactColumn in xbrlFactColumns)
            {
                // alleen het zelfde period en Concept
                if (xbrlFactColumn.Period != period || xbrlFactColumn.Concept != concept)
                    continue;

                // die kolom waarvan alle dimensies gelijk zijn
                bool allDimensionFound = true;
                // Every dimension in the name must be found among the column's fixed dimensions;
                // extra fixed dimensions on the column do not prevent a match.
                foreach (string dmVal in dimensionSplitted)
                {
                    bool dimensionFound = false;
                    foreach (XbrlDimension dim in xbrlFactColumn.FixedDimensions)
                        if (dim.Value.Split(':')[1] == dmVal + "Member")
                            dimensionFound = true;

                    allDimensionFound &= dimensionFound;
                }
                if (allDimensionFound)
                    return xbrlFactColumn.RubriekId;
            }

            throw new InvalidOperationException(string.Format("invalid xml name: {0}", name));
        }

        /// <summary>
        /// Maps the case-sensitive name prefix to the XBRL period: D0 to D, I0 to Start and I1 to
        /// End; any other prefix throws.
        /// </summary>
        private XbrlPeriod GetPeriod(string periodName)
        {
            switch (periodName)
            {
                case "D0":
                    return XbrlPeriod.D;
                case "I0":
                    return XbrlPeriod.Start;
                case "I1":
                    return XbrlPeriod.End;
                default:
                    throw new InvalidOperationException(string.Format("Period prefix '{0}' invalid.", periodName));
            }
        }

        /// <summary>
        /// Comment nodes are skipped; every other child node is treated as a rubriek element and
        /// must resolve through the mappings, or the sync fails. The collected rubrieken are merged
        /// into the 2751A declaration in one step at the end.
        /// </summary>
        private void Sync2751A(IDossierVenb dossier, XmlNode form)
        {
            // laden node in 2751 rubriek class
            var rubriekBaseCollection = new RubriekBaseCollection();
            foreach (XmlNode node in form.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                // LoadRubriek throws for a name that cannot be mapped, which stops the loop before
                // SyncToAangifte runs, so this form then leaves the declaration unchanged.
                rubriekBaseCollection.AddRubriek(LoadRubriek(node));
            }

            SyncToAangifte(dossier.Aangifte2751A.Rubrieken, rubriekBaseCollection);
        }

        /// <summary>
        /// Decodes the element name into a rubriek id through the XBRL mappings, and then lets the
        /// loader build the rubriek from that id and the element's text.
        /// </summary>
        private IRubriekBase LoadRubriek(XmlNode node)
        {
            var name = node.Name;

            var rubriek = GetRubriek(_xbrlAangifte.GetMappings(), name);

            var text = node.InnerText;

            return RubriekFromXmlLoader.Load(rubriek, text);
        }

        private void SyncToAangifte(RubriekCollection rubriekCollection, RubriekBaseCollection rubriekBaseCollection)
        {
            // The merge of the collected rubrieken into the declaration's collection is handled by
            // the shared update service.
            UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(rubriekCollection, rubriekBaseCollection);
        }

        /// <summary>
        /// Entry point for IDataImporter: it runs Sync only and does not find or load a dossier, so
        /// Dossier must already be set.
        /// </summary>
        public void Import(string filename)
        {
            Sync(filename);
        }


    }
}
