/*
 * Splits an assessment's ordinary-regime total plus both separately taxed totals into four equal
 * prepayments, each rounded to cents.
 */
using System;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
    public class OptimalisatieVoorafbetalingenVerdelingOver4Termijnen
    {
        public double BerekenVerdelingOver4Periodes(Aanslagbiljet aanslag)
        {
            var verdelingOver4Periodes = aanslag.TotaalGewoonStelsel + aanslag.AfzonderlijkBelastbaarMetCrisisbijdrage.Totaal
                                         + aanslag.AfzonderlijkBelastbaarZonderCrisisbijdrage.Totaal;

            // Ties round away from zero, so a total of 0.50 gives 0.125, which becomes 0.13.
            return Math.Round((verdelingOver4Periodes / 4), 2, MidpointRounding.AwayFromZero);
        }
    }
}
