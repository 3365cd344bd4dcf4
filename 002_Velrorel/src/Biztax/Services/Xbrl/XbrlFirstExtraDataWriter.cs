/*
 * Writes the additional tmxmlns facts for the First Software export. These are a dedicated
 * extra_data context plus prepayments, memo text, mobilised reserves and one compliance flag. Most
 * facts from AddFacts refer to the extra_data context, which only AddContexts writes. The tmxmlns
 * prefix they use is the one BiztaxWriterService.WriteXbrlForFirstSoftware registers for three
 * modules. Every fact passes through the private AddFact overloads, which add the tmxmlns: prefix
 * and hand the value to XbrlWriter.WriteFact.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlFirstExtraDataWriter
    {
        /// <summary>
        /// The mapping service built in the constructor receives this same formatter, so both
        /// format rubriek values alike.
        /// </summary>
        private readonly XbrlFormatter _formatter;
        private readonly XbrlWriter _xbrlWriter;
        /// <summary>
        /// The context id that AddContexts writes and that most facts in AddFacts reference; the
        /// two uses must stay equal for those references to resolve.
        /// </summary>
        private const string ExtraDataContext = "extra_data";

        public XbrlFirstExtraDataWriter()
        {
            _formatter = new XbrlFormatter();
            var mappingService = new XbrlMappingService(_formatter);
            _xbrlWriter = new XbrlWriter(mappingService);
        }

        public void AddContexts(SimpleXmlWriter simpleXmlWriter, IDossierBiztaxModule dossier)
        {
            string ondernemingsNummer = dossier.DossierInfoVennootschap.NationaalNr;
            // The extra_data context is an instant one day before the main return's start date.
            // For example, a start of 2021-01-01 gives 2020-12-31, the same instant XbrlWriter
            // uses for the Start period.
            simpleXmlWriter.AddElement("", "context",
                w => w.AddAttribute("", "id", ExtraDataContext)
                    .AddElement("", "entity",
                        w2 => w2.AddElement("", "identifier", ondernemingsNummer,
                            w3 => w3.AddAttribute("", "scheme", "http://www.fgov.be")))
                    .AddElement("", "period",
                        w2 => w.AddElement("", "instant", dossier.HoofdAangifte.StartDate.AddDays(-1))));
        }

        /// <summary>
        /// Writes the extra facts in a fixed order. Rubrieken 170 to 173 become the four quarterly
        /// prepayments in EUR. The same memo text is written twice, under the nl and fr concept
        /// names, without a unit.
        /// </summary>
        public void AddFacts(SimpleXmlWriter simpleXmlWriter, IDossierBiztaxModule dossier)
        {
            AddFact(simpleXmlWriter, "PrepaymentFirstQuarter", dossier.HoofdAangifte.Rubrieken.GetRubriek(170), ExtraDataContext);
            AddFact(simpleXmlWriter, "PrepaymentSecondQuarter", dossier.HoofdAangifte.Rubrieken.GetRubriek(171), ExtraDataContext);
            AddFact(simpleXmlWriter, "PrepaymentThirdQuarter", dossier.HoofdAangifte.Rubrieken.GetRubriek(172), ExtraDataContext);
            AddFact(simpleXmlWriter, "PrepaymentFourthQuarter", dossier.HoofdAangifte.Rubrieken.GetRubriek(173), ExtraDataContext);
            AddFact(simpleXmlWriter, "MemoFieldnl", dossier.DossierInfoVennootschap.Memo, ExtraDataContext);
            AddFact(simpleXmlWriter, "MemoFieldfr", dossier.DossierInfoVennootschap.Memo, ExtraDataContext);
            // Mobilised reserves are written only for Venb and BniVen. They use the standard
            // period contexts from GetContext (I-Start, I-End and D) rather than extra_data.
            if (dossier.Module == BiztaxModules.Venb || dossier.Module == BiztaxModules.BniVen)
            {
                AddFact(simpleXmlWriter, "MobilisedReserves", dossier.HoofdAangifte.Rubrieken.GetRubriek(2021001), GetContext(XbrlPeriod.Start));
                AddFact(simpleXmlWriter, "MobilisedReserves", dossier.HoofdAangifte.Rubrieken.GetRubriek(2021002), GetContext(XbrlPeriod.End));
                AddFact(simpleXmlWriter, "MobilisedReserves", dossier.HoofdAangifte.Rubrieken.GetRubriek(2021003), GetContext(XbrlPeriod.D));
                AddFact(simpleXmlWriter, "MobilisedReserves1500", dossier.HoofdAangifte.Rubrieken.GetRubriek(2021004), GetContext(XbrlPeriod.D));
                AddFact(simpleXmlWriter, "MobilisedReserves1000", dossier.HoofdAangifte.Rubrieken.GetRubriek(2021005), GetContext(XbrlPeriod.D));
            }
            Bijlage275C bijlage275C;
            // The compliance flag is written only when the dossier has a 275C attachment and its
            // rubriek 201926 is true. A false value therefore produces no fact at all rather than
            // a false one. The fact carries no unit.
            if (dossier.TryGetBijlage(BiztaxAangifteNummers.Aangifte275C, out bijlage275C))
            {
                if (bijlage275C.Rubriek201926.Value)
                {
                    _xbrlWriter.WriteFact(simpleXmlWriter, "tmxmlns:ComplianceSmallCompanyCorporationCode", ExtraDataContext, _formatter.FormatRubriekValue(bijlage275C.Rubriek201926), "", "");
                }

            }
        }

        private string FormatRubriekValue(IRubriek rubriek)
        {
            return _formatter.FormatRubriekValue(rubriek);
        }

        /// <summary>
        /// End of the overload chain: adds the tmxmlns: prefix so WriteFact can split prefix and
        /// local name, and always passes an empty decimals value.
        /// </summary>
        private void AddFact(SimpleXmlWriter simpleXmlWriter, string name, string value, string context, string unit)
        {
            _xbrlWriter.WriteFact(simpleXmlWriter, "tmxmlns:" + name, context, value, unit, "");
        }

        private void AddFact(SimpleXmlWriter simpleXmlWriter, string name, IRubriek value, string context, string unit)
        {
            AddFact(simpleXmlWriter, name, FormatRubriekValue(value), context, unit);
        }

        /// <summary>
        /// A rubriek fact given no explicit unit is treated as monetary and gets the EUR unit.
        /// </summary>
        private void AddFact(SimpleXmlWriter simpleXmlWriter, string name, IRubriek value, string context)
        {
            AddFact(simpleXmlWriter, name, value, context, "EUR");
        }

        /// <summary>
        /// A string fact given no unit gets an empty one, so WriteFact writes only contextRef.
        /// </summary>
        private void AddFact(SimpleXmlWriter simpleXmlWriter, string name, string value, string context)
        {
            AddFact(simpleXmlWriter, name, value, context, "");
        }

        /// <summary>
        /// Returns the context id that GetContextId gives a mapping without dimensions; for
        /// example, XbrlPeriod.D gives D.
        /// </summary>
        internal static string GetContext(XbrlPeriod period)
        {
            return XbrlMappingService.MapContext(period);
        }
    }
}
