/*
 * Writes one dossier as an XBRL instance. First it stores the dossier's documents in fixed
 * rubrieken of the main return, encoded according to the export mode fixed at construction. Write
 * then emits, in order, the schema reference, the contexts for the return and its bijlagen, two
 * units, and the EntityInformation and DocumentInformation blocks built from company and contact
 * data. After those come the return's facts, and the document rubrieken are emptied again. The two
 * First modes add a verworpen uitgaven bijlage and optional entity contact details; only
 * FirstSoftwareXbrlExport also writes FirstExtraDataWriter's extra contexts and facts.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Entities;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;

#endregion

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlDossierWriter
    {
        /// <summary>
        /// All collaborators arrive through the constructor, but these properties are publicly
        /// settable, so any of them can be replaced before Write runs.
        /// </summary>
        public XbrlAangifte XbrlAangifte { get; set; }
        public Base64Encoder Encoder { get; set; }
        public XbrlWriter Writer { get; set; }
        public XbrlAangifteWriter AangifteWriter { get; set; }
        public XbrlMappingService MappingService { get; set; }
        public XbrlFormatter Formatter { get; set; }
        public IXbrlAangifteStringProvider XbrlAangifteStringProvider { get; set; }
        public IXbrlTaxonomyProvider TaxonomyProvider { get; set; }



        /// <summary>
        /// Created here rather than injected; Write uses it only in FirstSoftwareXbrlExport mode,
        /// to add extra contexts and facts.
        /// </summary>
        public XbrlFirstExtraDataWriter FirstExtraDataWriter { get; set; } = new XbrlFirstExtraDataWriter();
        /// <summary>
        /// Export mode, fixed at construction. It selects how documents are encoded into rubrieken,
        /// whether the verworpen uitgaven bijlage and optional entity details are added, and
        /// whether FirstExtraDataWriter runs.
        /// </summary>
        private readonly Biztax.XbrlExport _xbrlExport;

        public XbrlDossierWriter(XbrlAangifte xbrlAangifte, Base64Encoder encoder, XbrlWriter writer, XbrlAangifteWriter aangifteWriter, XbrlMappingService mappingService, XbrlFormatter formatter, IXbrlAangifteStringProvider xbrlAangifteStringProvider, IXbrlTaxonomyProvider taxonomyProvider, Biztax.XbrlExport xbrlExport)
        {
            _xbrlExport = xbrlExport;
            XbrlAangifte = xbrlAangifte;
            Encoder = encoder;
            Writer = writer;
            AangifteWriter = aangifteWriter;
            MappingService = mappingService;
            Formatter = formatter;
            XbrlAangifteStringProvider = xbrlAangifteStringProvider;
            TaxonomyProvider = taxonomyProvider;
        }

        /// <summary>
        /// HoofdAangifte, DossierInfoVennootschap and BiztaxPersoon are dereferenced without null
        /// checks. The method opens no root element and writes the schema reference, contexts and
        /// units straight into the given writer, so the caller positions it.
        /// </summary>
        public void Write(SimpleXmlWriter simpleXmlWriter, IDossierBiztaxModule dossier)
        {
            string ondernemingsnummer;
            string documentLanguage;
            string telefoon;
            // Documents are embedded into this return and emptied from it again at the end; the
            // same return also receives rubriek 97002 below.
            IAangifteMetConstraints hoofdAangifte = dossier.HoofdAangifte;

            // Biztax mode stores the Base64 result for each document string, and
            // FirstSoftwareXbrlExport does the same with a fallback. The third listed mode stores
            // the strings unchanged. Any other value embeds nothing, yet the same rubrieken are
            // still emptied at the end.
            switch (_xbrlExport)
            {
                case Biztax.XbrlExport.Biztax:
                    EmbedDocumenten(dossier,hoofdAangifte, Base64Encoder.Base64EncodeFile);
                    break;
                case Biztax.XbrlExport.FirstSoftwareXbrlExport:
                    EmbedDocumenten(dossier,hoofdAangifte, f =>
                    {
                        string encoded = Base64Encoder.Base64EncodeFile(f);

                        if (string.IsNullOrEmpty(encoded))
                        {
                            // When encoding yields null or empty, the original string is kept, so
                            // the rubriek is not left blank.
                            encoded = f;
                        }
                        
                        return encoded;
                    });
                    break;
                case Biztax.XbrlExport.FirstSoftwareXbrlInVelrorelFile:
                    // Documents go in exactly as the dossier holds them, with no encoding.
                    EmbedDocumenten(dossier,hoofdAangifte, s => s);
                    break;
            }


            // XBRL requires the schema reference before any context, unit or fact in an instance,
            // so this has to stay the first thing written.
            AddSchemaReference(simpleXmlWriter);

            // ToList makes a new list, so the bijlage appended below goes only into this export
            // and does not change dossier.Bijlages.
            var bijlages = dossier.Bijlages.ToList();


            if (_xbrlExport == Biztax.XbrlExport.FirstSoftwareXbrlExport
                || _xbrlExport == Biztax.XbrlExport.FirstSoftwareXbrlInVelrorelFile)
            {
                var factory = new BijlageVuFromDossierFactory();

                // A bijlage is built from the verworpen uitgaven of a Venb or BniVen dossier. A
                // dossier implementing both interfaces ends up with the BniVen one, because the
                // second check overwrites the first. Other dossier types add nothing.
                IBijlage bijlage = null;
                if (dossier is IDossierVenb)
                {
                    bijlage = factory.Create(dossier.HoofdAangifte, ((IDossierVenb)dossier).VerworpenUitgaven);
                }
                if (dossier is IDossierBniVen)
                    bijlage = factory.Create(dossier.HoofdAangifte, ((IDossierBniVen)dossier).VerworpenUitgaven);
                if (bijlage != null)
                    bijlages.Add(bijlage);
            }

            // Contexts for the return and every bijlage, including any added above, are written
            // before the facts that point to them. contextRefs is handed in empty and is not read
            // again in this method.
            var contextRefs = new List<string>();
            AangifteWriter.AddAangifteContexts(simpleXmlWriter, bijlages, contextRefs);
            // Only FirstSoftwareXbrlExport adds these contexts; the other First mode skips them,
            // just as it skips the extra facts at the end.
            if(_xbrlExport == Biztax.XbrlExport.FirstSoftwareXbrlExport)
            FirstExtraDataWriter.AddContexts(simpleXmlWriter, dossier);
            AddUnits(simpleXmlWriter);

            // Every fact written in this method carries contextRef "D", so a context with that id
            // must be among those written above, as XBRL requires.
            System.Action<SimpleXmlWriter> addContextRef = w => w.AddAttribute("", "contextRef", "D");

            //entityInformation
            var entityForm = dossier.DossierInfoVennootschap.Rechtsvorm.ToString();
            // Enum names carry a code-list prefix. A legal form printing as LegalFormCode_N yields
            // the element XCode_LegalFormCode_N with value N; address type and country are
            // stripped the same way.
            var entityFormValue = entityForm.Replace("LegalFormCode_", "");
            var addressType = dossier.DossierInfoVennootschap.AdresType.ToString();
            var addressTypeValue = addressType.Replace("AddressTypeCode_", "");
            var addressStreet = dossier.DossierInfoVennootschap.Adres;
            var addressNumber = dossier.DossierInfoVennootschap.HuisNummer;
            var addressBus = dossier.DossierInfoVennootschap.HuisNummerBus;
            // Only this formatted postcode feeds the Belgian code-list choice below; foreign
            // addresses write the raw PostCode and Gemeente instead.
            var addressPostalCode = Formatter.FormatPostCode(dossier.DossierInfoVennootschap.PostCode);
            var addressCountry = dossier.DossierInfoVennootschap.Land.ToString().Replace("CountryCode_", "");
            // The contact address below uses the BiztaxPersoon's country, not the company's.
            var addressCountryDossierGegevens = dossier.BiztaxPersoon.Land.ToString().Replace("CountryCode_", "");

            var entityEmail = dossier.DossierInfoVennootschap.Email;
            var entityBic = dossier.DossierInfoVennootschap.RekeningNummerBic;
            // The IBAN is formatted before the bank check further down, so that check tests the
            // formatted value.
            var entityIban = dossier.DossierInfoVennootschap.RekeningNummerIban.FormatIbanBiztax();
            var entityIdentifierCompanyWoundUpWithoutLiquidationProcedure = dossier.DossierInfoVennootschap.OndernemingsNummerOntbondenVennootschap;
            // A fixed vendor string, written as the SoftwareVendor fact in every mode.
            var softwareVendor = "Vendorhouse";

            // Belgian addresses use the postcode code list; all others go into PostalCodeCityOther
            // with a free postcode and city.
            var isBelgisch = dossier.DossierInfoVennootschap.Land == Core.Domain.Country.CountryCode_BE;
         

            // Any setting other than Dutch gives French labels and FR as the document language.
            if (Settings.Default.language.Value == Languages.Dutch)
            {
                documentLanguage = "NL";
                telefoon = "Telefoon";
                ondernemingsnummer = "Ondernemingsnummer";
            }
            else
            {
                documentLanguage = "FR";
                telefoon = "Téléphone";
                ondernemingsnummer = "Numéro d'entreprise";
            }

            // Rubriek 97002 receives the provider's string for the current language. Unlike the
            // document rubrieken, it is not emptied after writing, so it stays in the return.
            hoofdAangifte.Rubrieken[97002].Value = XbrlAangifteStringProvider.GetXbrlAangifteString(Settings.Default.language.Value);

            var contactPersoon = dossier.BiztaxPersoon;
            // The contact's postcode is formatted the same way as the company's, and its
            // address-type prefix is stripped in the same way.
            var documentContactAddressPostalCode = Formatter.FormatPostCode(contactPersoon.Postcode);
            var documentContactAddressType = contactPersoon.AardAdres.ToString();
            var documentContactAddressTypeValue = documentContactAddressType.Replace("AddressTypeCode_", "");

            // This comment is written into the instance output itself.
            simpleXmlWriter.XmlWriter.WriteComment("document info");
            // Both branches build the same EntityInformation and differ only in the Box element.
            // Box is written only when the house-number box holds non-blank text.
            if (addressBus != null && !string.IsNullOrEmpty(addressBus.Trim()))
            {
                simpleXmlWriter.AddElement("pfs-gcd", "EntityInformation",
                    w =>
                    {
                        w.AddElement("pfs-gcd", "EntityName",
                                w2 => w2.AddElement("pfs-gcd", "EntityCurrentLegalName", dossier.DossierInfoVennootschap.DossierNaam, addContextRef))
                            .AddElement("pfs-gcd", "EntityIdentifier",
                                w2 =>
                                    w2.AddElement("pfs-gcd", "IdentifierName", ondernemingsnummer, addContextRef)
                                        .AddElement("pfs-gcd", "IdentifierValue",
                                            Formatter.FormatOndernemingsnummer(dossier.DossierInfoVennootschap.NationaalNr), addContextRef))
                            .AddElement("pfs-gcd", "EntityForm",
                                w2 => w2.AddElement("pfs-vl", "XCode_" + entityForm, entityFormValue, addContextRef))
                            .AddElement("pfs-gcd", "EntityAddress",
                                w2 =>
                                    w2.AddElement("pfs-gcd", "AddressType",
                                            w3 => w3.AddElement("pfs-vl", "XCode_" + addressType, addressTypeValue, addContextRef))
                                        .AddElement("pfs-gcd", "Street", addressStreet, addContextRef)
                                        .AddElement("pfs-gcd", "Number", addressNumber, addContextRef)
                                          .AddElement("pfs-gcd", "Box", addressBus != string.Empty ? addressBus : " ", addContextRef)
                                        .AddElement("pfs-gcd", "PostalCodeCity",
                                            w4 =>
                                            {
                                                // A Belgian address with a postcode writes
                                                // XCode_PostalCode_<code>; one without a postcode
                                                // writes an empty PostalCodeOther and City, so
                                                // PostalCodeCity always gets a child.
                                                if (isBelgisch)

                                                {
                                                    if (!string.IsNullOrEmpty(addressPostalCode))
                                                        w4.AddElement("pfs-vl", "XCode_PostalCode_" + addressPostalCode, addressPostalCode, addContextRef);
                                                    else
                                                        w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", string.Empty, addContextRef).AddElement("pfs-gcd", "City", string.Empty, addContextRef));
                                                }
                                                else

                                                {
                                                    w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", dossier.DossierInfoVennootschap.PostCode, addContextRef).AddElement("pfs-gcd", "City", dossier.DossierInfoVennootschap.Gemeente, addContextRef));
                                                }
                                            })
                                        .AddElement("pfs-gcd", "CountryCode",
                                            w3 => w3.AddElement("pfs-vl", "XCode_CountryCode_" + addressCountry, addressCountry, addContextRef)));
                        // Bank details are written only when both the BIC and the formatted IBAN
                        // are present; one without the other writes neither.
                        if (!string.IsNullOrEmpty(entityBic) && !string.IsNullOrEmpty(entityIban))
                        {
                            w.AddElement("pfs-gcd", "BankInformation",
                                w2 =>
                                {
                                    w2.AddElement("pfs-gcd", "InternationalBankAccountNumber", entityIban, addContextRef);
                                    w2.AddElement("pfs-gcd", "BankIdentifierCode", entityBic, addContextRef);
                                });
                        }
                        // The wound-up company number is written as stored, without the
                        // FormatOndernemingsnummer step applied to the main identifier.
                        if (!string.IsNullOrEmpty(entityIdentifierCompanyWoundUpWithoutLiquidationProcedure))
                        {

                            w.AddElement("pfs-gcd", "EntityIdentifierCompanyWoundUpWithoutLiquidationProcedure",
                                w6 =>
                                    w6.AddElement("pfs-gcd", "IdentifierName", ondernemingsnummer, addContextRef)
                                        .AddElement("pfs-gcd", "IdentifierValue",
                                            entityIdentifierCompanyWoundUpWithoutLiquidationProcedure, addContextRef));

                        }
                        // Comes last inside EntityInformation and writes nothing in Biztax mode.
                        AddOptionalEntityInfoForFirstExport(w, dossier.DossierInfoVennootschap, addContextRef);
                    });

            }
            else
            {
                // Same structure as the branch above but with no Box element; used when the box is
                // null or whitespace.
                simpleXmlWriter.AddElement("pfs-gcd", "EntityInformation",
                  w =>
                  {
                      w.AddElement("pfs-gcd", "EntityName",
                              w2 => w2.AddElement("pfs-gcd", "EntityCurrentLegalName", dossier.DossierInfoVennootschap.DossierNaam, addContextRef))
                          .AddElement("pfs-gcd", "EntityIdentifier",
                              w2 =>
                                  w2.AddElement("pfs-gcd", "IdentifierName", ondernemingsnummer, addContextRef)
                                  .AddElement("pfs-gcd", "IdentifierValue", Formatter.FormatOndernemingsnummer(dossier.DossierInfoVennootschap.NationaalNr), addContextRef))
                          .AddElement("pfs-gcd", "EntityForm",
                              w2 => w2.AddElement("pfs-vl", "XCode_" + entityForm, entityFormValue, addContextRef))
                          .AddElement("pfs-gcd", "EntityAddress",
                              w2 =>
                                  w2.AddElement("pfs-gcd", "AddressType",
                                      w3 => w3.AddElement("pfs-vl", "XCode_" + addressType, addressTypeValue, addContextRef))
                                      .AddElement("pfs-gcd", "Street", addressStreet, addContextRef)
                                      .AddElement("pfs-gcd", "Number", addressNumber, addContextRef)
                                      .AddElement("pfs-gcd", "PostalCodeCity",
                                          w4 =>
                                          {
                                              if (isBelgisch)

                                              {
                                                  if (!string.IsNullOrEmpty(addressPostalCode))
                                                      w4.AddElement("pfs-vl", "XCode_PostalCode_" + addressPostalCode, addressPostalCode, addContextRef);
                                                  else
                                                      w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", string.Empty, addContextRef).AddElement("pfs-gcd", "City", string.Empty, addContextRef));
                                              }
                                              else

                                              {
                                                  w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", dossier.DossierInfoVennootschap.PostCode, addContextRef).AddElement("pfs-gcd", "City", dossier.DossierInfoVennootschap.Gemeente, addContextRef));
                                              }
                                          })
                                      .AddElement("pfs-gcd", "CountryCode",
                                          w3 => w3.AddElement("pfs-vl", "XCode_CountryCode_" + addressCountry, addressCountry, addContextRef)));
                      if (!string.IsNullOrEmpty(entityBic) && !string.IsNullOrEmpty(entityIban))
                      {
                          w.AddElement("pfs-gcd", "BankInformation",
                              w2 =>
                              {
                                  w2.AddElement("pfs-gcd", "InternationalBankAccountNumber", entityIban, addContextRef);
                                  w2.AddElement("pfs-gcd", "BankIdentifierCode", entityBic, addContextRef);
                              });
                      }
                      if (!string.IsNullOrEmpty(entityIdentifierCompanyWoundUpWithoutLiquidationProcedure))
                      {

                          w.AddElement("pfs-gcd", "EntityIdentifierCompanyWoundUpWithoutLiquidationProcedure",
                              w6 =>
                                  w6.AddElement("pfs-gcd", "IdentifierName", ondernemingsnummer, addContextRef)
                                      .AddElement("pfs-gcd", "IdentifierValue",
                                          entityIdentifierCompanyWoundUpWithoutLiquidationProcedure, addContextRef));

                      }
                      AddOptionalEntityInfoForFirstExport(w, dossier.DossierInfoVennootschap, addContextRef);
                  });
            }

            // As with the entity address, the two DocumentInformation branches differ only in the
            // contact's Box, which is written when StraatNummerBus has non-blank text.
            if (contactPersoon.StraatNummerBus != null && !string.IsNullOrEmpty(contactPersoon.StraatNummerBus.Trim()))
            {

                simpleXmlWriter.AddElement("pfs-gcd", "DocumentInformation",
                    w =>
                        w.AddElement("pfs-gcd", "DocumentIdentifier", "Aangifte", addContextRef)
                            .AddElement("pfs-gcd", "DocumentLanguage",
                                w2 => w2.AddElement("pfs-vl", "XCode_LanguageCode_" + documentLanguage, documentLanguage, addContextRef))
                            .AddElement("pfs-gcd", "DocumentContact",
                                w2 =>
                                    w2.AddElement("pfs-gcd", "DocumentContactType",
                                        w3 => w3.AddElement("pfs-vl", "XCode_DocumentContactCode_CT", "CT", addContextRef))
                                        .AddElement("pfs-gcd", "ContactName", contactPersoon.Naam, addContextRef)
                                        .AddElement("pfs-gcd", "ContactFirstName", contactPersoon.VoorNaam, addContextRef)
                                        .AddElement("pfs-gcd", "ContactTitlePosition", contactPersoon.Functie, addContextRef)
                                        .AddElement("pfs-gcd", "ContactAddress",
                                            w3 =>
                                                w3.AddElement("pfs-gcd", "AddressType",
                                                        w4 => w4.AddElement("pfs-vl", "XCode_" + documentContactAddressType, documentContactAddressTypeValue, addContextRef))
                                                    .AddElement("pfs-gcd", "Street", contactPersoon.Straat, addContextRef)
                                                    .AddElement("pfs-gcd", "Number", contactPersoon.StraatNummer, addContextRef)
                                                      .AddElement("pfs-gcd", "Box", contactPersoon.StraatNummerBus, addContextRef)
                                                    .AddElement("pfs-gcd", "PostalCodeCity",
                                                        w4 =>
                                                        {
                                                            // Unlike the entity address, this has no Belgium
                                                            // check: a non-empty formatted contact postcode
                                                            // always uses the code list, whatever the contact's
                                                            // country.
                                                            if (!string.IsNullOrEmpty(documentContactAddressPostalCode))
                                                                w4.AddElement("pfs-vl", "XCode_PostalCode_" + documentContactAddressPostalCode, documentContactAddressPostalCode, addContextRef);
                                                            else
                                                                w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", string.Empty, addContextRef).AddElement("pfs-gcd", "City", string.Empty, addContextRef));
                                                        })
                                                    .AddElement("pfs-gcd", "CountryCode",
                                                        w4 =>
                                                            w4.AddElement("pfs-vl", "XCode_CountryCode_" + addressCountryDossierGegevens, addressCountryDossierGegevens, addContextRef)))
                                        .AddElement("pfs-gcd", "ContactPhoneFaxNumber",
                                            w4 =>
                                                w4.AddElement("pfs-gcd", "PhoneFaxNumber", telefoon, addContextRef)
                                                    .AddElement("pfs-gcd", "LocalPhoneNumber", contactPersoon.TelefoonOfFaxLokaalNummer, addContextRef))
                                        .AddElement("pfs-gcd", "ContactEmail",
                                            w4 => w4.AddElement("pfs-gcd", "EmailAddress", contactPersoon.Email, addContextRef)))
                            .AddElement("pfs-gcd", "SoftwareVendor", softwareVendor, addContextRef));
            }
            else
            {
                // The phone label here follows the language setting, whereas the optional entity
                // phones written for the First modes use fixed Dutch labels.
                simpleXmlWriter.AddElement("pfs-gcd", "DocumentInformation",
                    w =>
                        w.AddElement("pfs-gcd", "DocumentIdentifier", "Aangifte", addContextRef)
                            .AddElement("pfs-gcd", "DocumentLanguage",
                                w2 => w2.AddElement("pfs-vl", "XCode_LanguageCode_" + documentLanguage, documentLanguage, addContextRef))
                            .AddElement("pfs-gcd", "DocumentContact",
                                w2 =>
                                    w2.AddElement("pfs-gcd", "DocumentContactType",
                                        w3 => w3.AddElement("pfs-vl", "XCode_DocumentContactCode_CT", "CT", addContextRef))
                                        .AddElement("pfs-gcd", "ContactName", contactPersoon.Naam, addContextRef)
                                        .AddElement("pfs-gcd", "ContactFirstName", contactPersoon.VoorNaam, addContextRef)
                                        .AddElement("pfs-gcd", "ContactTitlePosition", contactPersoon.Functie, addContextRef)
                                        .AddElement("pfs-gcd", "ContactAddress",
                                            w3 =>
                                                w3.AddElement("pfs-gcd", "AddressType",
                                                        w4 => w4.AddElement("pfs-vl", "XCode_" + documentContactAddressType, documentContactAddressTypeValue, addContextRef))
                                                    .AddElement("pfs-gcd", "Street", contactPersoon.Straat, addContextRef)
                                                    .AddElement("pfs-gcd", "Number", contactPersoon.StraatNummer, addContextRef)
                                                    .AddElement("pfs-gcd", "PostalCodeCity",
                                                        w4 =>
                                                        {
                                                            if (!string.IsNullOrEmpty(documentContactAddressPostalCode))
                                                                w4.AddElement("pfs-vl", "XCode_PostalCode_" + documentContactAddressPostalCode, documentContactAddressPostalCode, addContextRef);
                                                            else
                                                                w4.AddElement("pfs-gcd", "PostalCodeCityOther", w5 => w5.AddElement("pfs-gcd", "PostalCodeOther", string.Empty, addContextRef).AddElement("pfs-gcd", "City", string.Empty, addContextRef));
                                                        })
                                                    .AddElement("pfs-gcd", "CountryCode",
                                                        w4 =>
                                                            w4.AddElement("pfs-vl", "XCode_CountryCode_" + addressCountryDossierGegevens, addressCountryDossierGegevens, addContextRef)))
                                        .AddElement("pfs-gcd", "ContactPhoneFaxNumber",
                                            w4 =>
                                                w4.AddElement("pfs-gcd", "PhoneFaxNumber", telefoon, addContextRef)
                                                    .AddElement("pfs-gcd", "LocalPhoneNumber", contactPersoon.TelefoonOfFaxLokaalNummer, addContextRef))
                                        .AddElement("pfs-gcd", "ContactEmail",
                                            w4 => w4.AddElement("pfs-gcd", "EmailAddress", contactPersoon.Email, addContextRef)))
                            .AddElement("pfs-gcd", "SoftwareVendor", softwareVendor, addContextRef));
            }
            // Runs after rubriek 97002 and the document rubrieken are filled and before they are
            // emptied. It receives the local bijlage list, including any bijlage added above.
            AangifteWriter.AddAangifteFacts(simpleXmlWriter, dossier, bijlages);

            if (_xbrlExport == Biztax.XbrlExport.FirstSoftwareXbrlExport)
            FirstExtraDataWriter.AddFacts(simpleXmlWriter, dossier);
            // Empties what EmbedDocumenten stored. If anything above throws, this line is not
            // reached and the embedded values stay in the return.
            ClearBiztaxDocumentenAangifteRubrieken(dossier, hoofdAangifte);
        }

        /// <summary>
        /// The schema reference comes from the taxonomy provider, not from this class.
        /// </summary>
        private void AddSchemaReference(SimpleXmlWriter simpleXmlWriter)
        {
            TaxonomyProvider.AddSchemaReference(simpleXmlWriter);
        }

        /// <summary>
        /// Declares two units, U-Pure with measure pure and EUR with measure iso4217:EUR. Facts can
        /// only name these ids in their unitRef, as XBRL requires units to be declared in the
        /// instance.
        /// </summary>
        private static void AddUnits(SimpleXmlWriter simpleXmlWriter)
        {
            simpleXmlWriter.XmlWriter.WriteComment("units");
            simpleXmlWriter.AddElement("", "unit", w => w.AddAttribute("", "id", "U-Pure").AddElement("", "measure", "pure"));
            simpleXmlWriter.AddElement("", "unit", w => w.AddAttribute("", "id", "EUR").AddElement("", "measure", "iso4217:EUR"));
        }


        /// <summary>
        /// Only the rubrieken listed here are emptied after writing. The 274APT9 and conventions
        /// rubrieken exist only in the Venb and BniVen returns, as in EmbedDocumenten.
        /// </summary>
        private static void ClearBiztaxDocumentenAangifteRubrieken(IDossierBiztaxModule dossier, IAangifte aangifte)
        {
            // Keep this list in step with EmbedDocumenten: a rubriek filled there but not reset
            // here keeps its embedded document after writing.
            aangifte.Rubrieken[97003].Value = string.Empty;
            aangifte.Rubrieken[97004].Value = string.Empty;
            aangifte.Rubrieken[97005].Value = string.Empty;
            aangifte.Rubrieken[97006].Value = string.Empty;
            aangifte.Rubrieken[97010].Value = string.Empty;
            aangifte.Rubrieken[97011].Value = string.Empty;
            aangifte.Rubrieken[97012].Value = string.Empty;
            aangifte.Rubrieken[97014].Value = string.Empty;
            aangifte.Rubrieken[97030].Value = string.Empty;
            aangifte.Rubrieken[97031].Value = string.Empty;
            aangifte.Rubrieken[97032].Value = string.Empty;
            aangifte.Rubrieken[97033].Value = string.Empty;
            aangifte.Rubrieken[97034].Value = string.Empty;
            if (dossier is IDossierVenb || dossier is IDossierBniVen)
            {
                aangifte.Rubrieken[97040].Value = string.Empty;
                aangifte.Rubrieken[97041].Value = string.Empty;
                aangifte.Rubrieken[97042].Value = string.Empty;
                aangifte.Rubrieken[97043].Value = string.Empty;
                aangifte.Rubrieken[97044].Value = string.Empty;
                aangifte.Rubrieken[97050].Value = string.Empty;
                aangifte.Rubrieken[97051].Value = string.Empty;
                aangifte.Rubrieken[97052].Value = string.Empty;
            }
        }

          /// <summary>
          /// Passes each document string through encode and stores the result in the return's
          /// rubrieken. The eight BiztaxDocumenten rubrieken are filled for every dossier; the
          /// interest bijlagen only for Venb and BniVen dossiers.
          /// </summary>
          private static void EmbedDocumenten(IDossierBiztaxModule dossier, IAangifte aangifte, System.Func<string, string> encode)
        {
              // Rubrieken 97003–97006, 97010–97012 and 97014 hold the general documents;
              // 97007–97009 and 97013 are not touched here or in the clearing method.
              aangifte.Rubrieken[97003].Value = encode(dossier.BiztaxDocumenten.Jaarrekening);
              aangifte.Rubrieken[97004].Value = encode(dossier.BiztaxDocumenten.VerslagenAanEnBesluitenVanAlgemeneVergadering);
              aangifte.Rubrieken[97005].Value = encode(dossier.BiztaxDocumenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan);
              aangifte.Rubrieken[97006].Value = encode(dossier.BiztaxDocumenten.InterneJaarrekening);
              aangifte.Rubrieken[97010].Value = encode(dossier.BiztaxDocumenten.Afschrijvingstabellen);
              aangifte.Rubrieken[97011].Value = encode(dossier.BiztaxDocumenten.AndereDocumenten);
              aangifte.Rubrieken[97012].Value = encode(dossier.BiztaxDocumenten.StukkenVoorToepasselijkBelastingStelsel);
              aangifte.Rubrieken[97014].Value = encode(dossier.BiztaxDocumenten.BalansBni);

              if (dossier is IDossierVenb || dossier is IDossierBniVen)
              {
                  //Intrestenbijlagen
                  var int274APT8 = dossier.GetBijlage<Bijlage274APT8>(BiztaxAangifteNummers.Aangifte274APT8);
                  // Each interest bijlage's values go to consecutive rubrieken: 274APT8's five
                  // values to 97030–97034, 274APT9's five to 97040–97044, and the three
                  // conventions values to 97050–97052.
                  aangifte.Rubrieken[97030].Value = encode(int274APT8.Bijlage1.Value);
                  aangifte.Rubrieken[97031].Value = encode(int274APT8.Bijlage2.Value);
                  aangifte.Rubrieken[97032].Value = encode(int274APT8.Bijlage3.Value);
                  aangifte.Rubrieken[97033].Value = encode(int274APT8.Bijlage4.Value);
                  aangifte.Rubrieken[97034].Value = encode(int274APT8.Bijlage5.Value);

                  // The bijlagen are used as returned by GetBijlage, with no null check before
                  // their values are read.
                  var int274APT9 = dossier.GetBijlage<Bijlage274APT9>(BiztaxAangifteNummers.Aangifte274APT9);
                  aangifte.Rubrieken[97040].Value = encode(int274APT9.Bijlage1.Value);
                  aangifte.Rubrieken[97041].Value = encode(int274APT9.Bijlage2.Value);
                  aangifte.Rubrieken[97042].Value = encode(int274APT9.Bijlage3.Value);
                  aangifte.Rubrieken[97043].Value = encode(int274APT9.Bijlage4.Value);
                  aangifte.Rubrieken[97044].Value = encode(int274APT9.Bijlage5.Value);

                  var intConventions = dossier.GetBijlage<BijlageConventions>(BiztaxAangifteNummers.AangifteConventions);
                  aangifte.Rubrieken[97050].Value = encode(intConventions.Bijlage1.Value);
                  aangifte.Rubrieken[97051].Value = encode(intConventions.Bijlage2.Value);
                  aangifte.Rubrieken[97052].Value = encode(intConventions.Bijlage3.Value);
              }
        }

        /// <summary>
        /// In both First modes this adds a company phone, a mobile number, an email and a website
        /// inside EntityInformation. The labels Telefoon and Gsm are fixed Dutch text, whatever the
        /// language setting.
        /// </summary>
        private void AddOptionalEntityInfoForFirstExport(SimpleXmlWriter simpleXmlWriter, IDossierInfoVennootschap dossierInfo, System.Action<SimpleXmlWriter> addContextRef)
        {
            if (_xbrlExport == Biztax.XbrlExport.Biztax)
                return;

            simpleXmlWriter.AddElement("pfs-gcd", "EntityPhoneFaxNumber",
                        w4 =>
                            w4.AddElement("pfs-gcd", "PhoneFaxNumber", "Telefoon", addContextRef)
                                .AddElement("pfs-gcd", "LocalPhoneNumber", dossierInfo.TelefoonNr, addContextRef));

            simpleXmlWriter.AddElement("pfs-gcd", "EntityPhoneFaxNumber",
                        w4 =>
                            w4.AddElement("pfs-gcd", "PhoneFaxNumber", "Gsm", addContextRef)
                            .AddElement("pfs-gcd", "LocalPhoneNumber", dossierInfo.GsmNr, addContextRef));

            simpleXmlWriter.AddElement("pfs-gcd", "EntityEmail", w4 => w4.AddElement("pfs-gcd", "EmailAddress", dossierInfo.Email, addContextRef));
            simpleXmlWriter.AddElement("pfs-gcd", "EntityWebSite", w4 => w4.AddElement("pfs-gcd", "WebSiteURL", dossierInfo.Website, addContextRef));

        }
    }
}
