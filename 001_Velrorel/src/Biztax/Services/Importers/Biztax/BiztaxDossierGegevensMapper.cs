/*
 * Fills a BiztaxDossierGegevens with the company's own data from BizTax facts and from an address
 * tuple, through the same interface as the contact-person mapper. Facts map one-to-one onto
 * dossier fields, except the legal form code, which is turned into a LegalForm enum value by name.
 * The address walk passes each child Node of the tuple to the private overload. Unlike the contact
 * mapper, this one keeps the house number in its own field.
 */
using System;
using System.Collections.Generic;
using JeffFerguson.Gepsio;
using JeffFerguson.Gepsio.Xml.Implementation.SystemXml;
using JeffFerguson.Gepsio.Xml.Interfaces;
using JetBrains.Annotations;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class BiztaxDossierGegevensMapper : IBiztaxContactpersoonMapper
    {
        private readonly BiztaxDossierGegevens _dossierInfo;

        public BiztaxDossierGegevensMapper(BiztaxDossierGegevens dossierInfo)
        {
            _dossierInfo = dossierInfo;
        }

        public void MapAddress([NotNull] JeffFerguson.Gepsio.Tuple adres)
        {
            foreach (var child in adres.ThisFactNode.ChildNodes)
            {
                var childNode = child as Node;
                if (childNode != null)
                {
                    MapAddress(childNode);
                }
            }
        }

        private void MapAddress(INode node)
        {
            switch (node.Name)
            {
                case "pfs-gcd:Street": _dossierInfo.Straat = node.InnerText; break;
                case "pfs-gcd:Number": _dossierInfo.Huisnummer = node.InnerText; break;
                case "pfs-gcd:PostalCodeCity": _dossierInfo.Postcode = node.InnerText; break;
                case "pfs-gcd:CountryCode": break;
            }
        }

        public void MapBiztaxFacts([NotNull] List<BiztaxFact> biztaxFacts)
        {
            foreach (var biztaxFact in biztaxFacts)
            {
                switch (biztaxFact.FactName)
                {
                    case "EntityCurrentLegalName": _dossierInfo.DossierNaam = biztaxFact.FactValue; break;
                    case "IdentifierValue": _dossierInfo.Ondernemingsnummer = biztaxFact.FactValue; break;
                    case "InternationalBankAccountNumber": _dossierInfo.RekeningNummerIBan = biztaxFact.FactValue; break;
                    case "BankIdentifierCode": _dossierInfo.Bic = biztaxFact.FactValue; break;
                    case "legalformCode":
                        LegalForm legalform;
                        // The found flag records whether the code matched an enum member. On
                        // failure Rechtsvorm still receives the out value, which Enum.TryParse
                        // sets to the enum's default.
                        _dossierInfo.IsRechtsvormInBiztaxFound = TryMapLegalform(biztaxFact.FactValue, out legalform);
                        _dossierInfo.Rechtsvorm = legalform;
                        break;
                    case "EntityIdentifierCompanyWoundUpWithoutLiquidationProcedure": _dossierInfo.OndernemingsNummerOntbondenVennootschap = biztaxFact.FactValue; break;
                }
            }
        }

        private bool TryMapLegalform(string legalformNumber, out LegalForm legalForm)
        {
            // Code "610" becomes "LegalFormCode_610"; the parse is case-sensitive and needs an
            // exact member name.
            var key = "LegalFormCode_" + legalformNumber;
            return Enum.TryParse(key, out legalForm);

        }


    }
}
