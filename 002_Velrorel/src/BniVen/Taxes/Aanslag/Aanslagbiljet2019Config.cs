/*
 * Holds the rates and limits for the assessment in one object that implements all seven config
 * interfaces, so Aanslagbiljet can pass the same instance to every part. Every value is a constant
 * except GewoonTarief and TariefAanvullenCrisisbijdrage. The constructor adjusts those two from
 * the start date of the financial year.
 */
using System;
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes.Configs;

namespace Velrorel.BniVen.Taxes.Aanslag
{
	public class Aanslagbiljet2019Config :
		IBelastbaarGewoonStelselConfig
		, IAanvullendeCrisisbijdrage
		, IBelastbaarGewoonTariefConfig
		, IAfzonderlijkBelastbaarMetCrisisbijdrage
		, IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig
		, IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig
		, IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
	{
		public double VerlaagdTarief => 0.2;
		public double VerlaagdTariefMax => 100000.00;
		public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 => 0.3399;
		public double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 => 0.2958;
		public double TariefMeerwaardenOpAandelen2000 => 0.20;
		public double TariefMeerwaardenOpAandelen2500 => 0.25;
		public double TariefVerwezenlijkteMeerwaarden3399 => 0.3399;
		public double TariefVerwezenlijkteMeerwaarden2958 => 0.2958;
		public double TariefInvesteringsreserve3399 => 0.3399;
		public double TariefInvesteringsreserve2958 => 0.2958;
		public double TariefGemobiliseerdeReserves1500 => 0.15;
		public double TariefGemobiliseerdeReserves1000 => 0.10;
		public double ExitTarief1250 => 0.125;
		public double ExitTarief1500 => 0.15;
		public double GedeelteAfzBelastbaarTarief2500 => 0.25;

		public double TariefNietVerantwoordeKosten100  => 1.0;
		public double TariefNietVerantwoordeKosten50 => 0.5;
		public double TariefLandbouwsubsidies => 0.05;
		public double TariefTerugbetalingBelastingkredietOenO => 1.0;
		public double ExitheffingVaTarief => 0.3399;
		/// <summary>
		/// Equals the mean of TariefVa1 to TariefVa4: (0.09+0.075+0.06+0.045)/4 = 0.0675. The 3, 2
		/// and 1 quarter values below are likewise the means of the last three, two and one of
		/// those rates: 0.06, 0.0525 and 0.045.
		/// </summary>
		public double TariefVaGemiddeld
		{
			get { return 0.0675; }
		}

		public double TariefVaGemiddeld1Kwartaal
		{
			get { return 0.045; }
		}

		public double TariefVaGemiddeld2Kwartalen
		{
			get { return 0.0525; }
		}

		public double TariefVaGemiddeld3Kwartalen
		{
			get { return 0.06; }
		}

		public double TariefVa1
		{
			get { return 0.09; }
		}

		public double TariefVa2
		{
			get { return 0.075; }
		}

		public double TariefVa3
		{
			get { return 0.06; }
		}

		public double TariefVa4
		{
			get { return 0.045; }
		}

		/// <summary>
		/// The first two Covid19 rates match TariefVa1 and TariefVa2; the third and fourth are
		/// higher, at 0.0675 and 0.0525.
		/// </summary>
		public double TariefVa1Covid19
		{
			get { return 0.09; }
		}

		public double TariefVa2Covid19
		{
			get { return 0.075; }
		}

		public double TariefVa3Covid19
		{
			get { return 0.0675; }
		}

		public double TariefVa4Covid19
		{
			get { return 0.0525; }
		}

		/// <summary>
		/// A get-only property with an initializer, which the constructor can still overwrite. The
		/// values 0.29 and 0.02 remain for a start date that fails the check below.
		/// </summary>
		public double GewoonTarief { get; } = 0.29;

		public double TariefAanvullenCrisisbijdrage { get; } = 0.02;

	

		public Aanslagbiljet2019Config(DateTime startdatumBoekjaar)
		{
			// For a qualifying start date, the regular rate becomes 0.25 and the crisis rate
			// becomes 0. That change reaches every part that reads TariefAanvullenCrisisbijdrage
			// from this config.
			if (startdatumBoekjaar.IsBoekjaarVanaf01012020())
			{
				GewoonTarief = 0.25;
				TariefAanvullenCrisisbijdrage = 0;
			}
		}


	}
}
