/*
 * Writes XBRL facts and contexts through SimpleXmlWriter. A fact element takes its prefix and name
 * from the concept and points to a context by id. A context holds the entity identifier, a period
 * derived from the mapping's XbrlPeriod, and a scenario listing the mapping's fixed dimensions
 * followed by any additional ones. The context id comes from MappingService unless the caller
 * passes one explicitly.
 */
using System;
using System.Collections.Generic;
using Velrorel.MvvmFramework;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlWriter
    {
        public XbrlMappingService MappingService { get; set; }

        public XbrlWriter(XbrlMappingService mappingService)
        {
            MappingService = mappingService;
        }

        /// <summary>
        /// Splits the concept at its first colon only, so tax-inc:Foo gives prefix tax-inc and name
        /// Foo. A concept with no colon leaves a single part, and reading the name then throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void WriteFact(SimpleXmlWriter simpleXmlWriter, string concept, string context, string value, string unit, string decimals)
        {
            var conceptParts = concept.Split(new[]{':'}, 2);
            var prefix = conceptParts[0];
            var name = conceptParts[1];
            simpleXmlWriter.AddElement(
                prefix, name, value, w => { 
                    w.AddAttribute("", "contextRef", context);
                    // Only a fact with a unit gets unitRef, and its decimals is always INF; a fact
                    // without a unit carries just contextRef.
                    if (!string.IsNullOrEmpty(unit))
                    {
                        w.AddAttribute("", "decimals", "INF");
                        w.AddAttribute("", "unitRef", unit);
                    }
                });
        }

        public void WriteContext(SimpleXmlWriter simpleXmlWriter, string ondernemingsNummer, DateTime startDate, DateTime endDate, XbrlMapping mapping)
        {
            WriteContext(simpleXmlWriter, ondernemingsNummer, startDate, endDate, mapping, new List<XbrlDimension>());
        }

        public void WriteContext(SimpleXmlWriter simpleXmlWriter, string ondernemingsNummer, DateTime startDate, DateTime endDate, XbrlMapping mapping, List<XbrlDimension> additionalDimensions)
        {
            // Derives the id with GetContextId from the same mapping and additional dimensions
            // that go into the scenario, which keeps the id and the content consistent.
            WriteContext(simpleXmlWriter, ondernemingsNummer, startDate, endDate, MappingService.GetContextId(mapping, additionalDimensions), mapping, additionalDimensions);
        }

        public void WriteContext(SimpleXmlWriter simpleXmlWriter, string ondernemingsNummer, DateTime startDate, DateTime endDate, string contextId, XbrlMapping mapping, List<XbrlDimension> additionalDimensions)
        {
            simpleXmlWriter.AddElement("", "context",
                w => {
                    w.AddAttribute("", "id", contextId)
                        .AddElement("", "entity",
                            w2 => w2.AddElement("", "identifier", ondernemingsNummer,
                                w3 => w3.AddAttribute("", "scheme", "http://www.fgov.be")))
                        .AddElement("", "period", w2 => WriteContextPeriod(w2, startDate, endDate, mapping.Period));
                    // When there are no dimensions, the scenario element is left out entirely
                    // rather than written empty.
                    if (mapping.FixedDimensions.Count + additionalDimensions.Count > 0)
                    {
                        w.AddElement("", "scenario", w2 =>
                        {
                            // Fixed dimensions are written before the additional ones, each list
                            // in its own order.
                            WriteContextScenario(w2, mapping.FixedDimensions);
                            WriteContextScenario(w2, additionalDimensions);
                        });
                    }
                });
        }

        /// <summary>
        /// D writes a startDate and endDate pair. Start writes an instant on the day before
        /// startDate, so 2021-01-01 gives 2020-12-31. Every other period writes endDate as the
        /// instant.
        /// </summary>
        private void WriteContextPeriod(SimpleXmlWriter w, DateTime startDate, DateTime endDate, XbrlPeriod period)
        {
            if (period == XbrlPeriod.D)
            {
                w.AddElement("", "startDate", startDate);
                w.AddElement("", "endDate", endDate);

            }
            else
            {
                w.AddElement("", "instant", period == XbrlPeriod.Start
                                                ? startDate.AddDays(-1)
                                                : endDate);
            }
        }

        private void WriteContextScenario(SimpleXmlWriter w, List<XbrlDimension> dimensions)
        {
            foreach (XbrlDimension dimension in dimensions)
            {
                dimension.Write(w);
            }
        }
    }
}
