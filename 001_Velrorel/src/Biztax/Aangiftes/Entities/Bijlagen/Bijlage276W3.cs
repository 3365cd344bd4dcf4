/*
 * Models one form page of thirty numbered entries kept in the base class's Rubrieken collection,
 * with typed read-only properties as shortcuts onto them. The constructor passes the parent
 * declaration and the Aangifte276W3 number to Bijlage. It then declares every entry before
 * anything else reads them. Entries 1–10 and 16–20 hold text, 11–15 hold dates and 21–30 hold
 * amounts, and six of them are locked against user input.
 */
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	using Velrorel.Biztax.Aangiftes.Entities;
	using Velrorel.Core.Domain;
	using Velrorel.Core.Domain.Rubrieken;
	using Velrorel.Core.Domain.Aangiftes;
	using Velrorel.Core.Domain.Biztax;
	using System;
	using WelmeNex.Velrorel;


	public class Bijlage276W3 : Bijlage
	{
		/// <summary>
		/// Each accessor casts the entry stored under its key to the generic type used for that key
		/// in InitDeclarations. If the two ever differ, the cast throws InvalidCastException when
		/// the property is read, not at construction.
		/// </summary>
		public Rubriek<string> Rubriek1 { get { return (Rubriek<string>) this.Rubrieken[1]; } }
		public Rubriek<string> Rubriek2 { get { return (Rubriek<string>) this.Rubrieken[2]; } }
		public Rubriek<string> Rubriek3 { get { return (Rubriek<string>) this.Rubrieken[3]; } }
		public Rubriek<string> Rubriek4 { get { return (Rubriek<string>) this.Rubrieken[4]; } }
		public Rubriek<string> Rubriek5 { get { return (Rubriek<string>) this.Rubrieken[5]; } }
		public Rubriek<string> Rubriek6 { get { return (Rubriek<string>) this.Rubrieken[6]; } }
		public Rubriek<string> Rubriek7 { get { return (Rubriek<string>) this.Rubrieken[7]; } }
		public Rubriek<string> Rubriek8 { get { return (Rubriek<string>) this.Rubrieken[8]; } }
		public Rubriek<string> Rubriek9 { get { return (Rubriek<string>) this.Rubrieken[9]; } }
		public Rubriek<string> Rubriek10 { get { return (Rubriek<string>) this.Rubrieken[10]; } }
		/// <summary>
		/// Keys 11–15 change to DateTime. Keep these five casts in step with the
		/// Add&lt;System.DateTime&gt; calls for the same keys.
		/// </summary>
		public Rubriek<System.DateTime> Rubriek11 { get { return (Rubriek<System.DateTime>) this.Rubrieken[11]; } }
		public Rubriek<System.DateTime> Rubriek12 { get { return (Rubriek<System.DateTime>) this.Rubrieken[12]; } }
		public Rubriek<System.DateTime> Rubriek13 { get { return (Rubriek<System.DateTime>) this.Rubrieken[13]; } }
		public Rubriek<System.DateTime> Rubriek14 { get { return (Rubriek<System.DateTime>) this.Rubrieken[14]; } }
		public Rubriek<System.DateTime> Rubriek15 { get { return (Rubriek<System.DateTime>) this.Rubrieken[15]; } }
		public Rubriek<string> Rubriek16 { get { return (Rubriek<string>) this.Rubrieken[16]; } }
		public Rubriek<string> Rubriek17 { get { return (Rubriek<string>) this.Rubrieken[17]; } }
		public Rubriek<string> Rubriek18 { get { return (Rubriek<string>) this.Rubrieken[18]; } }
		public Rubriek<string> Rubriek19 { get { return (Rubriek<string>) this.Rubrieken[19]; } }
		public Rubriek<string> Rubriek20 { get { return (Rubriek<string>) this.Rubrieken[20]; } }
		/// <summary>
		/// Keys 21–30 are doubles. Rubriek23 and Rubriek28 in this range are declared with input
		/// disabled.
		/// </summary>
		public Rubriek<double> Rubriek21 { get { return (Rubriek<double>) this.Rubrieken[21]; } }
		public Rubriek<double> Rubriek22 { get { return (Rubriek<double>) this.Rubrieken[22]; } }
		public Rubriek<double> Rubriek23 { get { return (Rubriek<double>) this.Rubrieken[23]; } }
		public Rubriek<double> Rubriek24 { get { return (Rubriek<double>) this.Rubrieken[24]; } }
		public Rubriek<double> Rubriek25 { get { return (Rubriek<double>) this.Rubrieken[25]; } }
		public Rubriek<double> Rubriek26 { get { return (Rubriek<double>) this.Rubrieken[26]; } }
		public Rubriek<double> Rubriek27 { get { return (Rubriek<double>) this.Rubrieken[27]; } }
		public Rubriek<double> Rubriek28 { get { return (Rubriek<double>) this.Rubrieken[28]; } }
		public Rubriek<double> Rubriek29 { get { return (Rubriek<double>) this.Rubrieken[29]; } }
		public Rubriek<double> Rubriek30 { get { return (Rubriek<double>) this.Rubrieken[30]; } }

		/// <summary>
		/// The base constructor runs first with the form number. Declarations then come before
		/// calculations, so anything set up in InitCalculations can count on all thirty keys
		/// already existing.
		/// </summary>
		public Bijlage276W3(IAangifteMetConstraints aangifte)
			: base(aangifte, BiztaxAangifteNummers.Aangifte276W3)
		{
			InitDeclarations();
			InitCalculations();
		}

		private void InitDeclarations()
		{
			// Text entries start as the empty string under the String restriction, and every entry
			// in this form passes true as the last argument.
			this.Rubrieken.Add<string>(1, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(2, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(3, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(4, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(5, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(6, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(7, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(8, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(9, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(10, "", AangifteRestrictions.String, true);
			// new System.DateTime() is the default DateTime value (DateTime.MinValue), so a date
			// entry holds that value until it is set.
			this.Rubrieken.Add<System.DateTime>(11, new System.DateTime(), AangifteRestrictions.Date, true);
			this.Rubrieken.Add<System.DateTime>(12, new System.DateTime(), AangifteRestrictions.Date, true);
			this.Rubrieken.Add<System.DateTime>(13, new System.DateTime(), AangifteRestrictions.Date, true);
			this.Rubrieken.Add<System.DateTime>(14, new System.DateTime(), AangifteRestrictions.Date, true);
			this.Rubrieken.Add<System.DateTime>(15, new System.DateTime(), AangifteRestrictions.Date, true);
			this.Rubrieken.Add<string>(16, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(17, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(18, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(19, "", AangifteRestrictions.String, true);
			this.Rubrieken.Add<string>(20, "", AangifteRestrictions.String, true);
			// Amounts default to 0, and all ten keys from 21 to 30 share the
			// NonNegativeMonetary14D2 restriction.
			this.Rubrieken.Add<double>(21, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(22, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(23, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(24, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(25, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(26, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(27, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(28, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(29, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Rubrieken.Add<double>(30, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);

			// These flags must follow the Add calls because they index entries that exist only
			// once added. Keys 16, 17, 19, 20, 23 and 28 stay declared and readable but take no
			// user input.
			this.Rubrieken[16].InputEnabled = false;
			this.Rubrieken[17].InputEnabled = false;
			this.Rubrieken[19].InputEnabled = false;
			this.Rubrieken[20].InputEnabled = false;
			this.Rubrieken[23].InputEnabled = false;
			this.Rubrieken[28].InputEnabled = false;
		}

		/// <summary>
		/// Called last by the constructor. It registers nothing, so no entry on this form is
		/// derived from another here.
		/// </summary>
		private void InitCalculations()
		{

		}
    }
}
