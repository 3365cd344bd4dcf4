/*
 * Copies values from parsed Biztax facts into the rubrieken of a dossier. Each fact is tried
 * against the main declaration's mappings, then each bijlage's flat mappings, and then that
 * bijlage's table mappings. Table matches reuse or create a table row chosen by the fact's
 * scenario dimensions. Matching decisions are delegated to a BiztaxFactMatcher built from the
 * injected rubriek loader. Facts that reach the end without matching are recorded by their
 * prefixed name in NoFoundMatchesList. LoadIntoRubriek converts the string value according to the
 * rubriek's generic type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services.FileSystemServices;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class BiztaxFactImporter : IBiztaxFactImporter
    {
        private readonly BiztaxFactMatcher _biztaxFactMatcher;

        public IDossierBiztaxModule DossierVenb { get; set; }
        public XbrlAangifte XbrlAangifte { get; set; }
        public BiztaxAangifteNummers HoofdAangifteNummer { get; set; }
        public List<string> NoFoundMatchesList { get; private set; }

        /// <summary>
        /// Compared against the unprefixed FactName in ShouldIgnoreFact. This is a public field and
        /// can be replaced with a different collection.
        /// </summary>
        public ICollection<string> IgnoreFacts = new[]
        {
            "AssessmentYear"
        };


        public BiztaxFactImporter(IDossierBiztaxModule dossierVenb, XbrlAangifte xbrlAangifte,
            BiztaxAangifteNummers hoofdAangifteNummer, IRubriekFromXmlLoader rubriekLoader)
        {
            // Only xbrlAangifte is checked up front; the other arguments are stored as given.
            if (xbrlAangifte == null) throw new ArgumentNullException("xbrlAangifte");

            DossierVenb = dossierVenb;
            XbrlAangifte = xbrlAangifte;
            HoofdAangifteNummer = hoofdAangifteNummer;

            _biztaxFactMatcher = new BiztaxFactMatcher(rubriekLoader);
            // Starts empty and is only ever appended to here, so it accumulates unmatched names
            // across every Import call on the same instance.
            NoFoundMatchesList = new List<string>();
        }

        public bool ShouldIgnoreFact(BiztaxFact fact)
        {
            return IgnoreFacts.Contains(fact.FactName);
        }


        public void Import(IEnumerable<BiztaxFact> biztaxFacts)
        {
            // The ignore check lives only in this overload. Calling Import(BiztaxFact) directly
            // bypasses IgnoreFacts.
            foreach (BiztaxFact fact in biztaxFacts)
                if (!ShouldIgnoreFact(fact))
                    Import(fact);
        }

        public void Import(BiztaxFact biztaxFact)
        {
            //Eerst de hoofaangifte mappings afgaan
            bool found = false;
            // This loop does not stop at the first match. Every matching main-declaration mapping
            // receives the value, and processing then continues into the bijlagen.
            foreach (var mapping in XbrlAangifte.GetMappings())
            {
                if (_biztaxFactMatcher.IsMatch(biztaxFact, mapping, HoofdAangifteNummer))
                {
                    var rubriek = DossierVenb.HoofdAangifte.Rubrieken[mapping.RubriekId];
                    LoadIntoRubriek(rubriek, biztaxFact.FactValue);
                    found = true;
                }
            }
            //Nu de bijlagen door gaan
            foreach (XbrlBijlage bijlageLus in XbrlAangifte.GetAllBijlages())
            {
                //Eerst de mappings met geen repeaters
                foreach (
                    var mapping in
                        bijlageLus.FactMappings)
                {
                   
                    // The first flat bijlage match loads the value and returns immediately. Later
                    // bijlagen and all table mappings are skipped, and the fact is never added to
                    // NoFoundMatchesList.
                    if (_biztaxFactMatcher.IsMatch(biztaxFact, mapping, bijlageLus.Id))
                    {
                        found = true;
                        IBijlage dossierBijlage = DossierVenb.GetBijlage(bijlageLus.Id);
                        int rubriekId = mapping.RubriekId;
                        IRubriek rubriek = dossierBijlage.Rubrieken[rubriekId];
                        LoadIntoRubriek(rubriek, biztaxFact.FactValue);
                        return;
                    }
                }
                //Repeaters
                foreach (XbrlTabel xbrlTabel in bijlageLus.Tables)
                {
                    //Aandeelhoudersstructuur is uitzondering tss 276Ri en 275R en bevat nog meer dimensies
                    if (bijlageLus.Id == BiztaxAangifteNummers.Aangifte275R && xbrlTabel.Id == 46)
                    {
                        // For table 46 of the 275R bijlage, matching uses the concept name plus
                        // fixed dimensions. The value is written to the mapping's rubriek once for
                        // every scenario whose dimension name and value equal a fixed dimension of
                        // that mapping. No table row is looked up or created, and this path runs
                        // even when found is already true.
                        var dossierBijlage = DossierVenb.GetBijlage(bijlageLus.Id);
                        foreach (var factMapping in xbrlTabel.FactMappings)
                        {
                            if (factMapping.Concept == biztaxFact.FactNameWithTaxIncPrefix)
                            {
                                foreach (var xbrlDimension in factMapping.FixedDimensions)
                                {
                                    foreach (var scenario in biztaxFact.Scenarios)
                                    {
                                        if (scenario.Dimension == xbrlDimension.DimensionType.Name &&
                                            scenario.Value == xbrlDimension.Value)
                                        {
                                            LoadIntoRubriek(dossierBijlage.Rubrieken[factMapping.RubriekId],
                                                biztaxFact.FactValue);
                                            found = true;
                                        }
                                    }

                                }
                            }
                        }

                    }
                    else
                    {
                    
                    foreach (
                        var mapping in
                            xbrlTabel.FactMappings)
                    {

                        // The !found guard stops table mappings once the fact has matched anywhere
                        // earlier: the main declaration, the 275R table 46 case, or a previous
                        // table mapping. So at most one table mapping is applied per fact.
                        if (!found &&
                            _biztaxFactMatcher.IsMatch(biztaxFact, mapping, bijlageLus.Id,
                                xbrlTabel.FixedDimensionMappings, xbrlTabel.DimensionMappings))
                        {
                            found = true;
                            var dossierBijlage = DossierVenb.GetBijlage(bijlageLus.Id);
                            var tabel = dossierBijlage.GetTabel(xbrlTabel.Id);
                            var rows = tabel.GetRows().ToList();

                            //Check of rij reeds bestaat (repeater)
                           IFiscaleBijlageDataTableRowEntry rowToLoadRubriek = null;
                            
                            bool foundRow = false;
                            // Every row is checked. If several rows match the fact's scenarios,
                            // the last matching row is used.
                            foreach (var row in rows)
                            {
                                if (_biztaxFactMatcher.IsRowMatch(biztaxFact.Scenarios, row))
                                {
                                    foundRow = true;
                                    rowToLoadRubriek = row;
                                   
                                }
                            }

                            if (!foundRow)
                            {
                                // For a new row, each non-fixed scenario value is written into the
                                // rubriek given by its MappedRubriekId. A later fact with the same
                                // scenarios then finds this row through IsRowMatch.
                                rowToLoadRubriek = tabel.AddNew();
                                //dosierRow laden met rubiek data
                                foreach (var scenario in biztaxFact.Scenarios)
                                {
                                    if (!scenario.IsFixedDimension)
                                    {
                                        LoadIntoRubriek(rowToLoadRubriek.Rubrieken[scenario.MappedRubriekId],
                                            scenario.ValueWithoutPrefix);
                                    }
                                }
                            }


                            //gemapt gegeven laden
                            var rubriek=rowToLoadRubriek.Rubrieken[mapping.RubriekId];
                            LoadIntoRubriek(rubriek, biztaxFact.FactValue);

                            // For this concept, a number is also derived for rubriek 5 of the row.
                            // The first whitespace-separated token has '.' removed and ',' turned
                            // into '.', and then its numeric part is taken. For example, "1.234,56
                            // dagen" becomes "1234,56", then "1234.56", and the match is
                            // "1234.56". The full value is then loaded into the mapped rubriek a
                            // second time.
                            if (biztaxFact.FactNameWithTaxIncPrefix ==
                                "tax-inc:CalculationWeightedAverageMovementEquityAfterDeductionsAllowanceCorporateEquity")
                            {
                              var idString=GetNumberPart(biztaxFact.FactValue.Split()[0].Replace(".", "")
                                    .Replace(",", "."));
                                var rubriekNummer = rowToLoadRubriek.Rubrieken[5];
                                LoadIntoRubriek(rubriekNummer, idString);
                                LoadIntoRubriek(rubriek, biztaxFact.FactValue);
                            }
                        }
                    }
                    }

                }
            }

            // Reached only when no flat bijlage mapping returned early. The name is recorded with
            // its tax-inc prefix.
            if (!found)
            {
                string error = (biztaxFact.FactNameWithTaxIncPrefix);
                NoFoundMatchesList.Add(error);

            }
        }

        /// <summary>
        /// Returns the first run of digits, optionally followed by one more character and more
        /// digits. With "1234.56" it returns "1234.56"; with no digits at all it returns an empty
        /// string.
        /// </summary>
        private string GetNumberPart(string uitlegWijzigingen)
        {
            return
                System.Text.RegularExpressions.Regex.Match(uitlegWijzigingen, @"\d+(.\d+)?")
                .Value;
        }

        /// <summary>
        /// Dispatches on the rubriek's concrete generic type. The int, bool and DateTime branches
        /// use Parse and throw on text they cannot parse. The double branch uses TryParse and
        /// leaves the old value on failure. Strings are assigned as given, and any other rubriek
        /// type is left untouched.
        /// </summary>
        public void LoadIntoRubriek(IRubriek rubriek, string rubriekValue)
        {
            if (rubriek is Rubriek<int>)
            {
                rubriek.Value = Int32.Parse(rubriekValue);
            }
            else if (rubriek is Rubriek<double>)
            {
                double doubleValue;
                // Invariant culture makes '.' the decimal point and ',' the thousands separator.
                // So "1,234.5" becomes 1234.5 and "1e3" becomes 1000, while "1234,5" fails and the
                // rubriek keeps its value.
                if (Double.TryParse(rubriekValue,
                    System.Globalization.NumberStyles.AllowLeadingWhite |
                    System.Globalization.NumberStyles.AllowTrailingWhite |
                    System.Globalization.NumberStyles.AllowLeadingSign |
                    System.Globalization.NumberStyles.AllowDecimalPoint |
                    System.Globalization.NumberStyles.AllowThousands |
                    System.Globalization.NumberStyles.AllowExponent, System.Globalization.CultureInfo.InvariantCulture,
                    out doubleValue))
                {
                    rubriek.Value = doubleValue;
                }
            }
            else if (rubriek is Rubriek<bool>)
            {
                rubriek.Value = Boolean.Parse(rubriekValue);
            }
            else if (rubriek is Rubriek<DateTime>)
            {
                // Uses the current culture's date rules, so how the text is interpreted depends on
                // the machine's regional settings.
                rubriek.Value = DateTime.Parse(rubriekValue);
            }
            else if (rubriek is Rubriek<String>)
            {
                rubriek.Value = rubriekValue;
            }
        }
    }
}
