/*
 * Gives typed, named access to the numbered slots of four kinds of table row. Every property casts
 * the object stored under a fixed number in the base class's Rubrieken, so it works only while
 * that slot holds a Rubriek of the matching value type; otherwise the cast throws
 * InvalidCastException when the property is read. Tables 1, 3 and 4 number their slots from 1, and
 * table 2 numbers its slots from 20. Tables 3 and 4 add plain value shortcuts over their slots,
 * and no class adds any checks in CheckForErrors.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275InnoDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
		/// <summary>
		/// Slots 1 to 11 are used except slot 6, and the letters do not follow slot order: F to H
		/// take slots 7 to 9, the sequence number takes slot 10 and E comes last at slot 11.
		/// </summary>
		public Rubriek<string> RubriekVrijgesteldeOmschrijving => (Rubriek<string>)Rubrieken[1];
		public Rubriek<bool> RubriekVrijgesteldeA => (Rubriek<bool>)Rubrieken[2];
		public Rubriek<double> RubriekVrijgesteldeB => (Rubriek<double>)Rubrieken[3];
		public Rubriek<double> RubriekVrijgesteldeC => (Rubriek<double>)Rubrieken[4];
		public Rubriek<double> RubriekVrijgesteldeD => (Rubriek<double>)Rubrieken[5];
		public Rubriek<double> RubriekVrijgesteldeF => (Rubriek<double>)Rubrieken[7];
		public Rubriek<double> RubriekVrijgesteldeG => (Rubriek<double>)Rubrieken[8];
		public Rubriek<double> RubriekVrijgesteldeH => (Rubriek<double>)Rubrieken[9];
		public Rubriek<string> AjrVolgnummerRubriek => (Rubriek<string>)Rubrieken[10];
		public Rubriek<double> RubriekVrijgesteldeE => (Rubriek<double>)Rubrieken[11];

        /// <summary>
        /// Left empty, so rows of this table report no errors of their own.
        /// </summary>
        public override void CheckForErrors()
        {
        }
    }

	/// <summary>
	/// This table's slots start at 20; slot 24 has no property, and L sits at 28 after the sequence
	/// number in 27.
	/// </summary>
	public class Bijlage275InnoDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
	{
		public Rubriek<string> RubriekAftrekOmschrijving => (Rubriek<string>)Rubrieken[20];
		public Rubriek<double> RubriekAftrekI => (Rubriek<double>)Rubrieken[21];
		public Rubriek<double> RubriekAftrekJ => (Rubriek<double>)Rubrieken[22];
		public Rubriek<double> RubriekAftrekK => (Rubriek<double>)Rubrieken[23];
		public Rubriek<double> RubriekAftrekM => (Rubriek<double>)Rubrieken[25];
		public Rubriek<double> RubriekAftrekN => (Rubriek<double>)Rubrieken[26];
		public Rubriek<string> AjrVolgnummerRubriek => (Rubriek<string>)Rubrieken[27];
		public Rubriek<double> RubriekAftrekL => (Rubriek<double>)Rubrieken[28];

		public override void CheckForErrors()
		{
		}
	}

	public class Bijlage275InnoDataTable3RowEntry : FiscaleBijlageDataTableRowEntry
	{
		/// <summary>
		/// Unlike tables 1 and 2, the sequence number here is the first slot, with the amounts in
		/// slots 2 to 9.
		/// </summary>
		public Rubriek<string> AjrVolgnummerRubriek => (Rubriek<string>)Rubrieken[1];
		public Rubriek<double> BrutoBedragInnovatieInkomstRubriek => (Rubriek<double>)Rubrieken[2];
		public Rubriek<double> KostenBelastbaarTijdperkRubriek => (Rubriek<double>)Rubrieken[3];
		public Rubriek<double> BedragHistorischeKostenRubriek => (Rubriek<double>)Rubrieken[4];
		public Rubriek<double> HistorischeKostenIn1KeerAfgetrokkenRubriek => (Rubriek<double>)Rubrieken[5];
		public Rubriek<int> DuurVanHistorischeKostenGespreidAfgetrokkenRubriek => (Rubriek<int>)Rubrieken[6];
		public Rubriek<double> BedragHistorischeKostenGespreidAfgetrokkenRubriek => (Rubriek<double>)Rubrieken[7];
		public Rubriek<double> OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperkRubriek => (Rubriek<double>)Rubrieken[8];
		public Rubriek<double> ResultaatRubriek => (Rubriek<double>)Rubrieken[9];

		/// <summary>
		/// Each shortcut is an expression-bodied property that reads its slot again on every call,
		/// so it reflects the current slot value rather than a copy taken when the row was built.
		/// </summary>
		public string AjrVolgnummer => AjrVolgnummerRubriek.Value;
		public double BrutoBedragInnovatieInkomst => BrutoBedragInnovatieInkomstRubriek.Value;
		public double KostenBelastbaarTijdperk => KostenBelastbaarTijdperkRubriek.Value;
		public double BedragHistorischeKosten => BedragHistorischeKostenRubriek.Value;
		public double HistorischeKostenIn1KeerAfgetrokken => HistorischeKostenIn1KeerAfgetrokkenRubriek.Value;
		/// <summary>
		/// The slot holds an int, which is widened to double here, so a duration of 3 comes back as
		/// 3.0.
		/// </summary>
		public double DuurVanHistorischeKostenGespreidAfgetrokken => DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.Value;
		public double BedragHistorischeKostenGespreidAfgetrokken => BedragHistorischeKostenGespreidAfgetrokkenRubriek.Value;
		public double OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperk => OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperkRubriek.Value;
		public double Resultaat => ResultaatRubriek.Value;

		public override void CheckForErrors()
		{
		}
	}

	public class Bijlage275InnoDataTable4RowEntry : FiscaleBijlageDataTableRowEntry
	{
		public Rubriek<string> AjrVolgnummerRubriek => (Rubriek<string>)Rubrieken[1];
		/// <summary>
		/// This is a date slot, so its property casts to Rubriek&lt;DateTime&gt; and the shortcut
		/// returns the DateTime value.
		/// </summary>
		public Rubriek<DateTime> DatumVervreemdingRubriek => (Rubriek<DateTime>)Rubrieken[2];
		public Rubriek<double> VerkregenBedragenRubriek => (Rubriek<double>)Rubrieken[3];
		public Rubriek<double> BedragInvesteringVanVorigBelastbaarTijdperkRubriek => (Rubriek<double>)Rubrieken[4];
		public Rubriek<double> BedragInvesteringVanBelastbaarTijdperkRubriek => (Rubriek<double>)Rubrieken[5];
		public Rubriek<string> OmschrijvingVanIntellectueleEigendomsrechtRubriek => (Rubriek<string>)Rubrieken[6];

		public string AjrVolgnummer => AjrVolgnummerRubriek.Value;
		public DateTime DatumVervreemding => DatumVervreemdingRubriek.Value;
		public double VerkregenBedragen => VerkregenBedragenRubriek.Value;
		public double BedragInvesteringVanVorigBelastbaarTijdperk => BedragInvesteringVanVorigBelastbaarTijdperkRubriek.Value;
		public double BedragInvesteringVanBelastbaarTijdperk => BedragInvesteringVanBelastbaarTijdperkRubriek.Value;
		public string OmschrijvingVanIntellectueleEigendomsrecht => OmschrijvingVanIntellectueleEigendomsrechtRubriek.Value;

		public override void CheckForErrors()
		{
		}
	}
}
