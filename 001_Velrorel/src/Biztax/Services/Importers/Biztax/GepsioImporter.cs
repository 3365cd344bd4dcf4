/*
 * Turns a Gepsio XBRL fragment into BiztaxFact objects and feeds the company and contact tuples to
 * mappers. LoadFacts converts only top-level Item facts, each tagged with its context's period and
 * scenario dimensions. The two Set methods select top-level tuples named EntityInformation or
 * DocumentInformation. Each selected tuple is flattened with LoadTuple, and the resulting facts
 * are passed to a mapper that targets the object supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JeffFerguson.Gepsio;
using JeffFerguson.Gepsio.Xml.Interfaces;
using Tuple = JeffFerguson.Gepsio.Tuple;

using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class GepsioImporter : IGepsioImporter
    {
        private readonly XbrlFragment _fragment;

        public GepsioImporter(XbrlFragment fragment)
        {
            _fragment = fragment;
        }

        public ICollection<BiztaxFact> LoadFacts()
        {

            var biztaxFacts = new List<BiztaxFact>();
            // Only top-level facts are examined and tuples are skipped here. Items nested inside
            // tuples reach callers only through the Set methods.
            foreach (Fact fact in _fragment.Facts)
            {
                var gepsioItem = fact as Item;
                if (gepsioItem != null)
                {
                    // The context is looked up by the item's context reference id. LoadFact throws
                    // ArgumentNullException if that lookup yields null.
                    BiztaxFact biztaxFact = LoadFact(gepsioItem, _fragment.GetContext(gepsioItem.ContextRef.Id));
                    biztaxFacts.Add(biztaxFact);
                }
            }

            return biztaxFacts;
        }


        public void SetDossierInfoVennootschap(BiztaxDossierGegevens dossierInfo)
        {
            // This mapper is passed to LoadTuple, whose parameter is typed
            // IBiztaxContactpersoonMapper. So EntityAddress tuples found inside EntityInformation
            // go to this mapper's MapAddress.
            var contactpersoonMapper = new BiztaxDossierGegevensMapper(dossierInfo);

            IEnumerable<Fact> entityInformationTagEntries =
                _fragment.Facts.Where(x => x.Name == "EntityInformation");
            // Each matching tuple is flattened and mapped with its own MapBiztaxFacts call, in
            // document order.
            foreach (Fact entityInformationTagEntry in entityInformationTagEntries)
            {
                //biztax:EntityInformation
                var tupleFact = entityInformationTagEntry as Tuple;
                if (tupleFact != null)
                {
                    List<BiztaxFact> biztaxFacts = LoadTuple(tupleFact, contactpersoonMapper);
                    contactpersoonMapper.MapBiztaxFacts(biztaxFacts);
                }
            }
        }

        public void SetBiztaxPersoonContactGegevens(IBiztaxPersoonGegevens contactpersoon)
        {
            var contactpersoonMapper = new BiztaxContactpersoonMapper(contactpersoon);

            IEnumerable<Fact> contactpersoonTagEntries =
               _fragment.Facts.Where(x => x.Name == "DocumentInformation");
            foreach (Fact contactpersoonTag in contactpersoonTagEntries)
            {
                //biztax:DocumentInformation
                var tupleFact = contactpersoonTag as Tuple;
                if (tupleFact != null)
                {
                    List<BiztaxFact> biztaxFacts = LoadTuple(tupleFact, contactpersoonMapper);
                    contactpersoonMapper.MapBiztaxFacts(biztaxFacts);
                }
            }
        }


        /// <summary>
        /// EntityAddress and EntityForm are also recursed into, since only the wound-up identifier
        /// skips recursion. Item children are loaded as facts in document order.
        /// </summary>
        public List<BiztaxFact> LoadTuple(JeffFerguson.Gepsio.Tuple tuple, IBiztaxContactpersoonMapper mapper)
        {
            var biztaxFacts = new List<BiztaxFact>();
            // Children are visited in document order, and facts from nested tuples are spliced in
            // at the position where the tuple occurs.
            for (int i = 0; i < tuple.Facts.Count; i++)
            {

                var tupleFact = tuple.Facts[i] as Tuple;
                if (tupleFact != null)
                {
                    if (tupleFact.Name == "EntityAddress")
                    {
                        //maptBiztaxFacts
                        mapper.MapAddress(tupleFact);
                    }

                    if (tupleFact.Name == "EntityForm")
                    {
                        // The legal form code is read from the raw inner text of the whole tuple
                        // node. It is emitted as a duration fact named "legalformCode" with no
                        // scenarios.
                        var id = tupleFact.ThisFactNode.InnerText;
                        biztaxFacts.Add(new BiztaxFact("legalformCode", id, XbrlPeriod.D, new List<BiztaxScenario>()));

                    }

                    //In problematic Idents cases, could be a node with multiple types of IdentifierSchemes. This means VAT, no Company, etc.
                    //This is now a complex algorithm: for now we use the quickfix and filter for the 'NotWoundInWoundUp' the only specified fact they currently require.
                    if (tupleFact.Name == "EntityIdentifierCompanyWoundUpWithoutLiquidationProcedure")
                    {
                        // Only children with local name IdentifierValue become facts. Each one
                        // gives a duration fact carrying the tuple's name and no scenarios, and
                        // all other children are dropped.
                        foreach (INode node in tupleFact.ThisFactNode.ChildNodes)
                        {
                            if (node.LocalName == "IdentifierValue")
                            {
                                biztaxFacts.Add(new BiztaxFact("EntityIdentifierCompanyWoundUpWithoutLiquidationProcedure", node.InnerText,
                                    XbrlPeriod.D, new List<BiztaxScenario>()));
                            }
                        }
                    }
                        else
                    {
                         //Anders recursief
                         biztaxFacts.AddRange(LoadTuple(tupleFact, mapper));
                    }

                }
                else
                {
                    // Facts that are neither tuples nor items are skipped.
                    var item = tuple.Facts[i] as Item;
                    if (item != null)
                    {
                        BiztaxFact biztaxFact = LoadFact(item, _fragment.GetContext(item.ContextRef.Id));
                        biztaxFacts.Add(biztaxFact);
                    }
                }
            }

            return biztaxFacts;
        }


        private BiztaxFact LoadFact(Item fact, Context context)
        {
            if (fact == null) throw new ArgumentNullException("fact");
            if (context == null) throw new ArgumentNullException("context");

            string factName = fact.Name;
            XbrlPeriod period = ConvertToXbrlPeriod(context);

            var scenarios = new List<BiztaxScenario>();
            // A context without a scenario gives an empty scenario list.
            if (context.Scenario != null)
            {
                INode xmlNode = context.Scenario;
                foreach (INode childNode in xmlNode.ChildNodes)
                {
                    // Every child node yields a scenario; nodes without attributes become a
                    // scenario with an empty dimension and an empty value.
                    BiztaxScenario scenario = LoadScenario(childNode);
                    scenarios.Add(scenario);
                }
            }

            return new BiztaxFact(factName, fact.Value, period, scenarios);
        }

        private static BiztaxScenario LoadScenario(INode scenarioNode)
        {
            // A node counts as a dimension member whenever it has an attributes collection, not
            // only when it has a dimension attribute. A missing dimension attribute leaves the
            // dimension name empty.
            bool scenarioIsFixedDimension = (scenarioNode.Attributes != null);
            if (scenarioIsFixedDimension)
            {
                var dimensionAttribute = scenarioNode.Attributes["dimension"];
                bool dimensionAttributeExists = (dimensionAttribute != null);

                string dimensionName = String.Empty;
                if (dimensionAttributeExists) dimensionName = dimensionAttribute.Value;

                // When the node has children, the first child's inner text is used as the value;
                // otherwise the node's own Value is used.
                string value = scenarioNode.ChildNodes.Count > 0
                    ? scenarioNode.FirstChild.InnerText
                    : scenarioNode.Value;
                return new BiztaxScenario(dimensionName, value);
            }

            return new BiztaxScenario(String.Empty, String.Empty);
        }

        private XbrlPeriod ConvertToXbrlPeriod(Context context)
        {
            // Duration contexts always map to D. Instant contexts are classified by id prefix:
            // "I-Start" or "I0" gives Start, and "I-End" or "I1" gives End, so "I10" gives End.
            // Any other instant id gives Unknown.
            if (context.DurationPeriod) return XbrlPeriod.D;
            if (context.Id.StartsWith("I-Start") || context.Id.StartsWith("I0")) return XbrlPeriod.Start;
            if (context.Id.StartsWith("I-End") || context.Id.StartsWith("I1")) return XbrlPeriod.End;

            return XbrlPeriod.Unknown;
        }
    }
}
