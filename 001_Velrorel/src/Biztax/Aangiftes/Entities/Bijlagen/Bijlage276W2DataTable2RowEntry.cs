/*
 * Presents one row of Bijlage276W2's second table, which uses the same five-column template as the
 * first, as typed properties over Rubrieken positions 1 to 5. Each getter reads its rubriek, with
 * the date passing through RubriekHelper as a nullable. Each setter writes back and then raises a
 * notification under its own property name.
 */
using System;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using WelmeNex.Velrorel.Utility;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain;


namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276W2DataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
                   


        #region 4231

        public Rubriek<String> NaamRubriek { get{ return (Rubriek<String>)Rubrieken[1]; } }

        /// <summary>
        /// Reads position 1 directly, while NationaalNummer uses its Rubriek accessor; both must
        /// agree on the position.
        /// </summary>
        public String Naam
        {
            get
            {
                return ((Rubriek<String>)Rubrieken[1]).Value;
            }
            set
            {
                ((Rubriek<String>)Rubrieken[1]).Value = value;
                NotifyOfPropertyChange("Naam");
            }
        }

        #endregion
        
        #region 4232

        public Rubriek<String> NationaalNummerRubriek { get{ return (Rubriek<String>)Rubrieken[2]; } }

        public String NationaalNummer
        {
            get
            {
                return NationaalNummerRubriek.Value;
            }
            set
            {
                NationaalNummerRubriek.Value = value;
                NotifyOfPropertyChange("NationaalNummer");
            }
        }

        #endregion
        
        #region 4233

        public Rubriek<DateTime> DatumAanwervingEnTewerkstellingRubriek { get{ return (Rubriek<DateTime>)Rubrieken[3]; } }

        /// <summary>
        /// The template default for this column is DateTime.MinValue; RubriekHelper maps the stored
        /// value to and from the nullable.
        /// </summary>
        public DateTime? DatumAanwervingEnTewerkstelling
        {
            get
            {
                return RubriekHelper.ToNullDateTime(DatumAanwervingEnTewerkstellingRubriek.Value);
            }
            set
            {
                DatumAanwervingEnTewerkstellingRubriek.Value = RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange("DatumAanwervingEnTewerkstelling");
            }
        }

        #endregion
        
        #region 4234

        public Rubriek<Double> VrijstellingRubriek { get{ return (Rubriek<Double>)Rubrieken[4]; } }

        /// <summary>
        /// Position 4 carries NonNegativeMonetary14D2 in the template; the setter writes any double
        /// it receives.
        /// </summary>
        public double Vrijstelling
        {
            get
            {
                return ((Rubriek<Double>)Rubrieken[4]).Value;
            }
            set
            {
                ((Rubriek<Double>)Rubrieken[4]).Value = value;
                NotifyOfPropertyChange("Vrijstelling");
            }
        }

        #endregion
        
        #region 4235

        public Rubriek<Double> EffectiefVrijgesteldRubriek { get{ return (Rubriek<Double>)Rubrieken[5]; } }

        public double EffectiefVrijgesteld
        {
            get
            {
                return ((Rubriek<Double>)Rubrieken[5]).Value;
            }
            set
            {
                ((Rubriek<Double>)Rubrieken[5]).Value = value;
                NotifyOfPropertyChange("EffectiefVrijgesteld");
            }
        }

        #endregion
        
        #region Berekend
        
		

		#endregion

        /// <summary>
        /// Defines no row checks and does not call the base implementation.
        /// </summary>
        public override void CheckForErrors()
        {
            


        }
    }
}
