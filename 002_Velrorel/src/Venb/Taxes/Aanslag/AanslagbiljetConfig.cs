/*
 * Supplies the rates used across the assessment calculation. It implements every config interface
 * the calculators accept, so one instance can be passed to all of them. Almost every value is a
 * fixed expression-bodied property. Only the ordinary rate and the additional crisis contribution
 * rate are chosen in the constructor from the financial year's start date.
 */
using System;
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
	public class AanslagbiljetConfig : IBelastbaarGewoonStelselConfig, IAanvullendeCrisisbijdrage, 
        IBelastbaarGewoonTariefConfig, IAfzonderlijkBelastbaarMetCrisisbijdrage, 
		IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig, IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig,
        IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
	{
		/// <summary>
		/// Rates are fractions, so 0.2 means 20 %. `VerlaagdTariefMax` is not a fraction and should
		/// not be multiplied like the rates.
		/// </summary>
		public double VerlaagdTarief => 0.2;
		public double VerlaagdTariefMax => 100000.0;
		public double TariefHuisvestingsvennootschap => 0.05;
		public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 => 0.3399;
		public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 => 0.2958;
		public double TariefMeerwaardenOpAandelen2000 => 0.2;
		public double TariefMeerwaardenOpAandelen2500 => 0.25;
		public double TariefVerwezenlijkteMeerwaarden3399 => 0.3399;
		public double TariefVerwezenlijkteMeerwaarden2958 => 0.2958;
		public double TariefInvesteringsreserve3399 => 0.3399;
		public double TariefInvesteringsreserve2958 => 0.2958;
		public double TariefGemobiliseerdeReserves1500 => 0.15;
		public double TariefGemobiliseerdeReserves1000 => 0.1;
		public double ExitTarief1250 => 0.125;
		public double ExitTarief1500 => 0.15;
		public double GedeelteAfzBelastbaarTarief2500 => 0.25;
		public double TariefBelastbareReservesKredietverenigingen34 => 0.34;
		public double TariefBelastbareReservesKredietverenigingen28 => 0.28;
		public double TariefDividendenAmbachtsOutillageEnHuisvesting => 0.28;
		public double TariefNietVerantwoordeKosten100 => 1.0;
		public double TariefNietVerantwoordeKosten50 => 0.5;
		public double TariefVerdelingMaatschappelijkVermogen => 0.33;
		public double TariefOverschotVerdelingMaatschappelijkVermogen => 0.165;
		public double TariefVoordelenVennootschappenInVereffening => 0.33;
		public double TariefLandbouwsubsidies => 0.05;
		public double TariefLiquidatieReserve => 0.1;
		public double TariefTerugbetalingBelastingkredietOenO => 1.0;
		public double ExitheffingVaTarief => 0.3399;
		/// <summary>
		/// The Covid19 advance-payment rates match the plain ones for the first two entries. They
		/// differ for the third and fourth: 0.0675 against 0.06, and 0.0525 against 0.045.
		/// </summary>
		public double TariefVaGemiddeld => 0.0675;
		public double TariefVaGemiddeld1Kwartaal => 0.045;
		public double TariefVaGemiddeld2Kwartalen => 0.0525;
		public double TariefVaGemiddeld3Kwartalen => 0.06;
		public double TariefVa1 => 0.09;
		public double TariefVa2 => 0.075;
		public double TariefVa3 => 0.06;
		public double TariefVa4 => 0.045;
		public double TariefVa1Covid19 => 0.09;
		public double TariefVa2Covid19 => 0.075;
		public double TariefVa3Covid19 => 0.0675;
		public double TariefVa4Covid19 => 0.0525;
		/// <summary>
		/// These are get-only auto-properties with initializers. The constructor can still
		/// overwrite the defaults of 0.29 and 0.02, but nothing can change them afterwards.
		/// </summary>
		public double GewoonTarief { get; } = 0.29;

		public double TariefAanvullendeCrisisbijdrage { get; } = 0.02;

		public AanslagbiljetConfig(DateTime startdatumBoekjaar)
		{
			// When the check is true for the start date, the ordinary rate becomes 0.25 and the
			// crisis rate 0.0. Every crisis line in `AfzonderlijkBelastbaarMetCrisisbijdrage` is
			// then built with a zero rate. Otherwise the defaults remain.
			if (ExtentionMethods.IsBoekjaarVanaf01012020(startdatumBoekjaar))
			{
				GewoonTarief = 0.25;
				TariefAanvullendeCrisisbijdrage = 0.0;
			}
		}
	}
}
