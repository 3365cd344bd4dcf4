/*
 * Reads ledger-account records (GrootboekRekening) from an XML file whose root is BizTax. Load
 * parses the file and takes the records from the form-koppelingboekhouding element. From
 * form-velrorel it reads the software producer, which sets the Adsolut flag and is reported in a
 * usage event. IsAdsolutFile re-parses a file only to refresh that flag. Both methods share the
 * flag field, so a result can carry over from an earlier call on the same instance.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using JetBrains.Annotations;
using NLog;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Dialogs;
using WelmeNex.Velrorel.Utility;

#endregion

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    public class GrootboekRekeningenFromXmlFileLoader : IGrootboekRekeningFromFileLoader
    {
        private readonly IMessageBoxDialogs _msgBoxDialogs;
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Written by Load and IsAdsolutFile whenever they meet a form-velrorel element; otherwise
        /// it keeps its previous value.
        /// </summary>
        private bool _isAdsolutFile = false;

        public GrootboekRekeningenFromXmlFileLoader(IMessageBoxDialogs msgBoxDialogs) { _msgBoxDialogs = msgBoxDialogs; }

        [JetBrains.Annotations.NotNull]
        public IList<GrootboekRekening> Load([JetBrains.Annotations.NotNull] string filename)
        {
            var xmlDocument = new XmlDocument();
            // With no resolver, the document fetches no external DTDs or entities while loading.
            xmlDocument.XmlResolver = null;
            // Only XmlException is caught: invalid XML is logged, shows an error box and yields an
            // empty list with no usage event. I/O errors such as a missing file reach the caller.
            try { xmlDocument.Load(filename); }
            catch (XmlException err)
            {
                _logger.Info(err);
                _msgBoxDialogs.ShowError(Messages.OngeldigXmlBestand, Messages.OngeldigXmlBestandCaption);
                return new List<GrootboekRekening>();
            }

            var grootboekRekeningen = new List<GrootboekRekening>();
            // Only a root element named exactly BizTax is read. Any other root gives an empty
            // list, yet the usage event below still fires.
            var bizTax = xmlDocument.SelectSingleNode("BizTax");

            string softwareProducent = "";
            if (bizTax != null)
            {
                foreach (XmlNode form in bizTax.ChildNodes)
                {
                    if (form.NodeType == XmlNodeType.Comment)
                        continue;
                    // Form names are compared lower-cased, so their case does not matter. If
                    // several form-koppelingboekhouding elements exist, the last one's records
                    // replace the earlier ones.
                    switch (form.Name.ToLower())
                    {
                        case "form-koppelingboekhouding":
                            grootboekRekeningen = GetKoppelingBoekhoudingItems(form).ToList();
                            break;
                        case "form-velrorel":
                            _isAdsolutFile = CheckForAdsolut(form);
                            // Sets softwareProducent to null when form-velrorel has no
                            // softwareproducent field; it stays empty only when no such form
                            // exists.
                            TryGetSoftwareProducent(form, out softwareProducent);
                            break;
                    }
                }
            }

            //Track usage
            KoppelingBoekhoudingEvents.BoekhoudingGekoppeld("xml", softwareProducent);

            return grootboekRekeningen;
        }

        /// <summary>
        /// Returns the last remembered value when the file is missing, is not valid XML, or has no
        /// form-velrorel. For a fresh instance that value is false.
        /// </summary>
        public bool IsAdsolutFile([JetBrains.Annotations.CanBeNull] string filename)
        {
            if (!System.IO.File.Exists(filename))
                return _isAdsolutFile;

            var xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            // Other exceptions from Load, such as I/O errors, are not caught and reach the caller.
            try { xmlDocument.Load(filename); }
            catch (XmlException) { return _isAdsolutFile; }

            var bizTax = xmlDocument.SelectSingleNode("BizTax");
            if (bizTax != null)
            {
                foreach (XmlNode form in bizTax.ChildNodes)
                {
                    if (form.NodeType == XmlNodeType.Comment)
                        continue;
                    switch (form.Name.ToLower())
                    {
                        case "form-velrorel":
                            _isAdsolutFile = CheckForAdsolut(form);
                            break;
                    }
                }
            }

            return _isAdsolutFile;
        }

        private bool TryGetSoftwareProducent([NotNull] XmlNode form, out string softwareProducent)
        {
            // The first child whose lower-cased name is softwareproducent wins, and its InnerText
            // is returned even if empty.
            foreach (XmlNode field in form.ChildNodes)
            {
                switch (field.Name.ToLower())
                {
                    case "softwareproducent":                        
                        softwareProducent = field.InnerText;
                        return true;                        
                }
            }
            
            softwareProducent = null;
            return false;
        }

        private bool CheckForAdsolut([NotNull] XmlNode form)
        {
            string softwareProducent;
            // The producer comparison is exact and case-sensitive, so "adsolut" or a value with
            // surrounding spaces does not count.
            return TryGetSoftwareProducent(form, out softwareProducent) && softwareProducent == "Adsolut";
        }

        private static IList<GrootboekRekening> GetKoppelingBoekhoudingItems([NotNull] XmlNode form)
        {
            var grootboekRekeningItems = new List<GrootboekRekening>();
            // Every child of the form is treated as one record. Its fields are matched by exact,
            // case-sensitive element names, unlike the lower-cased form names.
            foreach (XmlNode record in form.ChildNodes)
            {
                string omschrijvingNl = string.Empty;
                string omschrijvingFr = string.Empty;
                // These defaults apply when a field is absent or unparsable: both percentages 100,
                // saldo 0, no rubriek and account number 0.
                double pctVerworpen = 100;
                double pctBeperkenTot = 100;
                double saldo = 0;
                int rubriekId = 0;
                int rekeningNummer = 0;
                string id = string.Empty;

                foreach (XmlNode field in record.ChildNodes)
                {
                    var nodeName = field.Name;
                    switch (nodeName)
                    {
                        case "rekening":
                            {
                                int parsedValue;
                                // The account number is parsed with the current culture and the
                                // default integer style, so a value like "60.0" fails and leaves
                                // 0.
                                if (int.TryParse(field.InnerText, out parsedValue))
                                    rekeningNummer = parsedValue;
                                break;
                            }

                        case "omschrijvingNl":
                            omschrijvingNl = field.InnerText;
                            break;

                        case "omschrijvingFr":
                            omschrijvingFr = field.InnerText;
                            break;

                        case "pctBeperkenTot":
                            {
                                double parsedValue;
                                // Parsed with invariant culture and NumberStyles.Number:
                                // "1,234.50" gives 1234.5, and a decimal comma is not read as a
                                // decimal point.
                                if (double.TryParse(field.InnerText, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                                    pctBeperkenTot = parsedValue;
                                break;
                            }

                        case "pctVerworpen":
                            {
                                double parsedValue;
                                if (double.TryParse(field.InnerText, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                                    pctVerworpen = parsedValue;
                                break;
                            }

                        case "saldo":
                            {
                                double parsedValue;
                                if (double.TryParse(field.InnerText, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                                    saldo = parsedValue;
                                break;
                            }

                        case "id":
                            id = field.InnerText;
                            break;

                        case "debet":
                        // These fields are read past without use; unknown names are ignored as
                        // well.
                        case "credit":
                        case "munt":
                        case "omschrijvingEn":
                        case "omschrijvingDu":
                        case "pctPrive":
                            break;

                        case "rubriek":
                            {
                                int parsedValue;
                                // Unlike rekening, rubriek allows thousands separators and
                                // invariant formatting; 0 remains the no-rubriek value.
                                if (int.TryParse(field.InnerText, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                                    rubriekId = parsedValue;

                                break;
                            }
                    }
                }

                // A Dutch language setting picks the Dutch description and any other language the
                // French one; both are also kept on the item.
                var nlOfFrString = (Settings.Default.language.Value == Languages.Dutch) ? omschrijvingNl : omschrijvingFr;

                var importedGrootboekRekeningType = ImportedGrootboekRekeningTypes.BedragEnPercentages;
                // Exactly 0 percent marks an amount-only account; any other value, including the
                // default 100, means amount and percentages.
                if (pctVerworpen == 0)
                    importedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag;

                // The parsed saldo is passed for two constructor arguments.
                var grootboekRekeningItem = new GrootboekRekening(rekeningNummer, nlOfFrString, saldo, saldo, pctVerworpen, pctBeperkenTot, id)
                {
                    ImportedGrootboekRekeningType = importedGrootboekRekeningType,
                    OmschrijvingNl = omschrijvingNl,
                    OmschrijvingFr = omschrijvingFr
                };

                // Rubriek 0, the default, means no rubriek link is set.
                if (rubriekId != 0)
                {
                    grootboekRekeningItem.SetTeKoppelenRubriek(rubriekId);
                }

                // Records are deduplicated by Id, keeping the first: ids A, B, A give A and B, and
                // only the first record lacking an id is kept.
                if (grootboekRekeningItems.All(i => i.Id != grootboekRekeningItem.Id))
                {
                    grootboekRekeningItems.Add(grootboekRekeningItem);
                }
            }

            return grootboekRekeningItems;
        }
    }
}
