/*
 * Decides whether a parsed BizTax fact belongs to a given XBRL mapping and, for table rows,
 * whether the fact's variable dimensions hold the same values as a row entry. IsMatch compares
 * concept, period and the fact's dimension scenarios against the mapping's fixed and variable
 * dimensions. While doing so it tags each scenario as fixed or variable and records its mapped
 * rubriek id. IsRowMatch reads those tags, so IsMatch must run on the same fact first for the tags
 * to be set.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Domain.Biztax;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    class BiztaxFactMapper
    {
    }

    public class BiztaxFactMatcher
    {
        private readonly IRubriekFromXmlLoader _rubriekLoader;

        public BiztaxFactMatcher(
            IRubriekFromXmlLoader rubriekLoader)
        {
            _rubriekLoader = rubriekLoader;
        }

        /// <summary>
        /// Returns true when every scenario not tagged as fixed has a row value equal to the
        /// rubriek loaded for its mapped id and value; with no such scenarios it returns true.
        /// Values are compared as strings via ToString.
        /// </summary>
        public bool IsRowMatch(IEnumerable<BiztaxScenario> scenarios,
            IFiscaleBijlageDataTableRowEntry rowEntry)
        {
            foreach (var scenario in scenarios)
            {
                if (!scenario.IsFixedDimension)
                {
                    var rubriek = _rubriekLoader.Load(scenario.MappedRubriekId, scenario.ValueWithoutPrefix);
                    var rowEntryValue = rowEntry.Rubrieken.GetRubriek(rubriek.Id).Value.ToString();
                    var rubriekValue =  rubriek.Value.ToString();
                    if (rowEntryValue != rubriekValue)
                        return false;

                }
            }
            return true;

        }
        public bool IsMatch(BiztaxFact biztaxFact, XbrlMapping factMapping, BiztaxAangifteNummers bijlageId)
        {
            // With no column mappings only the mapping's own fixed dimensions count, so the fact's
            // scenario count must equal their number.
            return IsMatch(biztaxFact, factMapping, bijlageId, new List<XbrlFixedDimensionColumnMapping>(), new List<XbrlDimensionColumnMapping>());
            
        }

        public bool IsMatch(BiztaxFact biztaxFact, XbrlMapping factMapping, BiztaxAangifteNummers bijlageId, IList<XbrlFixedDimensionColumnMapping> fixedColumnDimensionMappings, IList<XbrlDimensionColumnMapping> columnDimensionMappings)
        {
            // A concept mismatch returns at once, before any scenario is tagged.
            if (factMapping.Concept != biztaxFact.FactNameWithTaxIncPrefix) { return false; }

            var fixedDimensionMappings = fixedColumnDimensionMappings;
            var dimensionMappings = columnDimensionMappings;
            var emptyBom = factMapping.FixedDimensions;

            // This counts matching pairs, not distinct dimensions, so one scenario matching two
            // mappings adds two. Each count must equal its list size, and the scenario total must
            // equal the sum of all three lists: two fixed mappings and one variable need exactly
            // three scenarios.
            var matchingFixedCount = 0;
            foreach (var fixedDimension in fixedDimensionMappings)
            {
                foreach (var scenario in biztaxFact.Scenarios)
                {
                    if (fixedDimension.FixedDimension.Value == scenario.Value)
                    {
                        matchingFixedCount++;
                        scenario.IsFixedDimension = true;
                    }
                }
            }
            var counterFixedDimension = fixedDimensionMappings.Count == matchingFixedCount;
            
            var matchingFixedEmptyBom = 0;
            foreach (var emptyFixDimension in emptyBom)
            {
                foreach (var scenario in biztaxFact.Scenarios)
                {
                    if (emptyFixDimension.Value == scenario.Value)
                    {
                        matchingFixedEmptyBom++;
                        scenario.IsFixedDimension = true;
                    }
                }
            }
            var counterFixedEmptyBom = emptyBom.Count == matchingFixedEmptyBom;

            // Variable dimensions match on dimension name, not value. This loop runs last, so a
            // scenario tagged fixed above is re-tagged as variable here, and tags are written even
            // when the overall result is false.
            var matchingVarDimensionMap = 0;
            foreach (var varDimension in dimensionMappings)
            {
                foreach (var scenario in biztaxFact.Scenarios)
                {
                    if (varDimension.DimensionType.Name == scenario.Dimension)
                    {
                        matchingVarDimensionMap++;
                        scenario.MappedRubriekId = varDimension.RubriekId;
                        scenario.IsFixedDimension = false;

                    }
                }
            }
            var countVarDimensionMap = dimensionMappings.Count == matchingVarDimensionMap;

            var countScenarios = biztaxFact.Scenarios.Count == fixedDimensionMappings.Count + dimensionMappings.Count + emptyBom.Count;
            var checkByPeriod = biztaxFact.XbrlPeriod == factMapping.Period;

            var isMatch = counterFixedDimension && counterFixedEmptyBom && countVarDimensionMap && countScenarios && checkByPeriod;


            // Employment-function scenarios restrict the match to one annex:
            // IncreaseTechnologicalPotentialPersonnelMember only for 276W2,
            // DepartmentHeadExportMember for 276W3, DepartmentHeadTQMMember for 276W4, any other
            // member for 276W1. This step can only turn a match into a mismatch.
            foreach (var scenario in biztaxFact.Scenarios)
            {
                if (scenario.Dimension == "d-empf:EmploymentFunctionDimension")
                {
                    if (scenario.Value == "d-empf:IncreaseTechnologicalPotentialPersonnelMember")
                        isMatch = isMatch && (bijlageId == BiztaxAangifteNummers.Aangifte276W2);
                    else if (scenario.Value == "d-empf:DepartmentHeadExportMember")
                        isMatch = isMatch && (bijlageId == BiztaxAangifteNummers.Aangifte276W3);
                    else if (scenario.Value == "d-empf:DepartmentHeadTQMMember")
                        isMatch = isMatch && (bijlageId == BiztaxAangifteNummers.Aangifte276W4);
                    else
                        isMatch = isMatch && (bijlageId == BiztaxAangifteNummers.Aangifte276W1);
                }
            }

            return isMatch;
        }

    }
}
