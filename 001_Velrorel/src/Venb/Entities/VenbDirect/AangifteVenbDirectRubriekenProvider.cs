using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Entities.VenbDirect
{
    /// <summary>
    /// Field definitions for the direct return. Every field holds a double, starts at 0.0 and
    /// carries an amount restriction.
    /// </summary>
    public class AangifteVenbDirectRubriekenProvider : AangifteRubriekenProvider
    {
        public AangifteVenbDirectRubriekenProvider(RubriekCreater creater)
            : base(creater)
        {

        }

        /// <summary>
        /// Only 22 and 2015 use Monetary14D2. All other fields use the NonNegative variant, so any
        /// value written to them must respect that restriction.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            return new IRubriek[]
		    {
				Creater.CreateRubriek<double>(22, 0.0, AangifteRestrictions.Monetary14D2), // CITRN_D 22: Winst of verlies van het belastbaar tijdperk (+) / (-)
				Creater.CreateRubriek<double>(234, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // BasicTaxableAmountCommonRateCITRN_D 234: Basisbelastbaar bedrag tegen het normaal tarief
				Creater.CreateRubriek<double>(2002, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // BelastbaarGewoonTarief 2002: Belastbaar tegen het gewoon tarief
				Creater.CreateRubriek<double>(2003, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // BelastbaarGewoonStelsel 2003: Belastbaar tegen het gewoon tarief waarop aftrek voor octrooi- en kwaliteitsinkomsten wordt verleend
				Creater.CreateRubriek<double>(2004, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // TarievenPercentage0 2004: Belastbaar tegen de tarieven van 0%
				Creater.CreateRubriek<double>(2005, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // BelastbaarTarief 2005: Belastbaar tegen tarieven
				Creater.CreateRubriek<double>(2006, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // TotaalBedrag 2006: Totaal belastbaar
				Creater.CreateRubriek<double>(2007, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // NietTerugbetaalbareVoorheffingenEnCrisisbijdrage 2007: Niet terugbetaalbare voorheffingen en crisisbijdrage
				Creater.CreateRubriek<double>(2008, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // TerugbetaalbareVoorheffingen 2008: Terugbetaalbare voorheffingen
				Creater.CreateRubriek<double>(2009, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // TotaalVerrekend 2009: Totaal te verrekenen
				Creater.CreateRubriek<double>(2010, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // TeBetalenVermeerdering 2010: Te betalen vermeerdering
				Creater.CreateRubriek<double>(2015, 0.0, AangifteRestrictions.Monetary14D2), // BelastingTeBetalen 2015: Te betalen belasting
				Creater.CreateRubriek<double>(2016, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // AlgemeenTarief 2016: Algemeen tarief
				Creater.CreateRubriek<double>(2020, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // BelastbaarLiqReserves 2020: Belastbaar Liq. reserves
				Creater.CreateRubriek<double>(2021, 0.0, AangifteRestrictions.NonNegativeMonetary14D2), // NettoMSA 2021: Netto bedrag van het meerwaarde aandelen
				Creater.CreateRubriek<double>(2022, 0.0, AangifteRestrictions.NonNegativeMonetary14D2) // NettoCrisis 2022: Netto crisisbijdrage MSA 
			};
        }

        /// <summary>
        /// No field is listed as calculated here, although 234 and the 2002–2022 fields are filled
        /// by the two berekening providers through SetCalculatedRubriekValue.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            return new List<int>();
        }
    }
}
