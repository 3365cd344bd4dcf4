/*
 * Keeps the computed fields of the direct return in step with their inputs. Add first attaches the
 * regular VenB calculations to the same rubriek collection. It then subscribes CalculateTaxes to
 * changes on seven input rubrieken and runs it once. Each CalculateTaxes call builds a fresh
 * Aangifte and Aanslagbiljet from the whole collection and writes selected amounts into rubrieken
 * 2002 to 2022.
 */
using System;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using WelmeNex.Velrorel.Utility;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Entities.VerworpenUitgaven;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectBerekeningProvider : AangifteBerekeningProvider
    {
        /// <summary>
        /// Expression-bodied, so every read creates a new AanslagbiljetConfig dated 1 January of
        /// the year in Settings.Default.IJR.
        /// </summary>
        private static AanslagbiljetConfig Config => new AanslagbiljetConfig(new DateTime(Settings.Default.IJR, 1, 1));

        public override void Add()
        {
            var aangifteVenbBerekeningProvider = new AangifteVenbBerekeningProvider(new VerworpenUitgavenRubriekenProvider());
            // Attaches the regular VenB calculations, which also use the disallowed-expense
            // rubrieken, to the collection this provider reads from.
            aangifteVenbBerekeningProvider.Add(AangifteManager.GetRubriekCollection());
            // A change in any of these seven inputs triggers a full recomputation of every field
            // written in CalculateTaxes.
            GetRubriek(20191460).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(175).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(186).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(199).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(497).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(1754).OnValueChanged += (sender, args) => CalculateTaxes();
            GetRubriek(1508).OnValueChanged += (sender, args) => CalculateTaxes();
            // Runs once up front, so the computed fields hold values before any input changes.
            CalculateTaxes();
        }
        private void CalculateTaxes()
        {
            // The collection is wrapped again on each call, so the assessment is always based on
            // its current values.
            var aangifte = new Velrorel.Core.Domain.Aangiftes.Aangifte(AangifteManager.GetRubriekCollection());
            var aanslagbiljet = new Aanslagbiljet(Config, new AangifteVenb(aangifte, nummers => null));
            SetCalculatedRubriekValue(2020, aanslagbiljet.AfzonderlijkBelastbaarZonderCrisisbijdrage.LiquidatieReserves.Netto);
            SetCalculatedRubriekValue(2021, aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Netto);
            SetCalculatedRubriekValue(2022, aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2500.Netto);
            SetCalculatedRubriekValue(2002, aanslagbiljet.BelastbaarGewoonTarief.Netto);
            SetCalculatedRubriekValue(2003, aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto);
            // Rubrieken 2004 and 2005 are always written as 0.
            SetCalculatedRubriekValue(2004, 0);
            SetCalculatedRubriekValue(2005, 0);
            // Equals the sum of the amounts just written to 2002 and 2003.
            SetCalculatedRubriekValue(2006, aanslagbiljet.BelastbaarGewoonTarief.Netto + aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto);
            SetCalculatedRubriekValue(2007, aanslagbiljet.TerugbetaalbaarGewoonStelsel.NietTerugbetaalbareVoorheffingen);
            // 2007 holds the non-refundable and 2008 the refundable withholdings.
            SetCalculatedRubriekValue(2008, aanslagbiljet.TerugbetaalbaarGewoonStelsel.TerugbetaalbareVoorheffingen);
            SetCalculatedRubriekValue(2010, aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering);
            SetCalculatedRubriekValue(2015, aanslagbiljet.BelastingTeBetalen);
            // Gemiddeld percentage
            var belasting = aanslagbiljet.BelastbaarGewoonTarief.Netto + aanslagbiljet.BelastbaarGewoonStelsel.ACBBelastbaarGewoonTarief.Netto + aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Netto + aanslagbiljet.BelastbaarGewoonStelsel.CrisisbijdrageMeerwaardeOpAandelen2500.Netto;
            var belastbaar = aanslagbiljet.BelastbaarGewoonTarief.BelastbaarInkomen + aanslagbiljet.BelastbaarGewoonStelsel.MeerwaardeOpAandelen2500.Bruto;
            // If the taxable base is within 0.0001 of zero the percentage is 0; otherwise tax is
            // divided by base, multiplied by 100 and rounded with Afgerond. For example, 2500 tax
            // on a base of 10000 gives 25.
            var percentage = Math.Abs(belastbaar) > 0.0001 ? (belasting / belastbaar * 100).Afgerond() : 0;
            // A NaN or infinite result, which non-finite inputs would produce, is written as 0.
            SetCalculatedRubriekValue(2016, double.IsNaN(percentage) || double.IsInfinity(percentage) ? 0 : percentage);
        }
    }
}
