/*
 * Fills the direct corporate tax summary rubrieken from an assessment calculation over the whole
 * rubriek collection. Add registers the general Venb calculations, hooks CalculateTaxes to value
 * changes of seven input rubrieken, then runs it once. Each CalculateTaxes call builds a fresh
 * Aanslagbiljet from the current collection and writes its results, including a derived overall
 * rate, into the calculated rubrieken. Nothing is cached between runs, so every change recomputes
 * all outputs.
 */
using System;
using System.Web;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Taxes.Aanslag;
using Velrorel.Venb.Entities.VerworpenUitgaven;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectBerekeningProvider : AangifteBerekeningProvider
    {
        public override void Add()
        {
            // The general Venb calculations work on the same rubriek collection that
            // CalculateTaxes later reads, and are added before the change handlers below are
            // attached.
            var berekeningProvider = new AangifteVenbBerekeningProvider(new VerworpenUitgavenRubriekenProvider());
            berekeningProvider.Add(AangifteManager.GetRubriekCollection());

            // Add change handlers
            GetRubriek(20191460).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(175).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(186).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(199).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(497).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(1754).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(1508).OnValueChanged += (sender, args) => CalculateTaxes();

            // Runs once right away so the calculated rubrieken hold values before any input
            // changes.
            CalculateTaxes();
        }

        private void CalculateTaxes()
        {
            // A new Aangifte and Aanslagbiljet are built on every run from the current rubriek
            // values; the lookup handed to AangifteVenb returns null for any numbers.
            var aangifte = new Core.Domain.Aangiftes.Aangifte(AangifteManager.GetRubriekCollection());
            var aanslagbiljet = new Aanslagbiljet(new AanslagbiljetConfig(), new AangifteVenb(aangifte, nummers => null));

            SetCalculatedRubriekValue(2020, aanslagbiljet.AfzonderlijkBelastbaarZonderCrisisbijdrage.LiquidatieReserves.Netto);
            SetCalculatedRubriekValue(2021, aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Netto);
            SetCalculatedRubriekValue(2022, aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2500.Netto);

            SetCalculatedRubriekValue(2002, aanslagbiljet.BelastbaarGewoonTarief.Netto);
            SetCalculatedRubriekValue(2003, aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto);
            // The amounts at 0% and at tariffs are always written as zero here.
            SetCalculatedRubriekValue(2004, 0.0);
            SetCalculatedRubriekValue(2005, 0.0);

            // Uses the same two terms written to 2002 and 2003 above, so 2006 always equals their
            // sum.
            var totaalBelastbaar = aanslagbiljet.BelastbaarGewoonTarief.Netto +
                                   aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto;
            SetCalculatedRubriekValue(2006, totaalBelastbaar);

            SetCalculatedRubriekValue(2007, aanslagbiljet.TerugbetaalbaarGewoonStelsel.NietTerugbetaalbareVoorheffingen);
            SetCalculatedRubriekValue(2008, aanslagbiljet.TerugbetaalbaarGewoonStelsel.TerugbetaalbareVoorheffingen);
            SetCalculatedRubriekValue(2010, aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering);
            SetCalculatedRubriekValue(2015, aanslagbiljet.BelastingTeBetalen);

            var belastbaarAlgemeenTarief = aanslagbiljet.BelastbaarGewoonTarief.Netto +
                                           aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto +
                                           aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Netto +
                                           aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2500.Netto;
            var belastbaarAlgemeenTariefBruto = aanslagbiljet.BelastbaarGewoonTarief.BelastbaarInkomen +
                                           aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Bruto;

            // The rate is the net of all four taxable amounts as a percentage of gross income plus
            // gross share gains, passed through Afgerond; for example, nets of 25,000 over a gross
            // of 100,000 give 25 before Afgerond. A gross within 0.0001 of zero gives 0 instead of
            // dividing.
            var algemeenTarief = Math.Abs(belastbaarAlgemeenTariefBruto) > .0001
                                     ? (belastbaarAlgemeenTarief / belastbaarAlgemeenTariefBruto * 100).Afgerond()
                                     : 0;

            // A NaN or infinite rate, which NaN input amounts could still produce, is stored as 0.
            SetCalculatedRubriekValue(2016, (double.IsNaN(algemeenTarief) || double.IsInfinity(algemeenTarief)) ? 0 : algemeenTarief);
        }
    }
}
