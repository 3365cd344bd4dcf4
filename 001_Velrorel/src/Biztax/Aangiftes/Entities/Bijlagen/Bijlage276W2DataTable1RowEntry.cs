/*
 * Presents one row of Bijlage276W2's first table as typed properties over Rubrieken positions 1 to
 * 5, whose types follow the template: two strings, a date and two doubles. Getters read the
 * rubriek, converting the date to a nullable with RubriekHelper, and setters write back and then
 * notify under the property's name.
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
    public class Bijlage276W2DataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
                   


        #region 4226

        public Rubriek<String> NaamRubriek { get{ return (Rubriek<String>)Rubrieken[1]; } }

        /// <summary>
        /// Indexes Rubrieken[1] directly rather than through NaamRubriek. Both reach the same
        /// element, so a change of position must be made in both places.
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
        
        #region 4227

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
        
        #region 4228

        public Rubriek<DateTime> DatumAanwervingEnTewerkstellingRubriek { get{ return (Rubriek<DateTime>)Rubrieken[3]; } }

        /// <summary>
        /// The rubriek stores a plain DateTime starting at the template default DateTime.MinValue;
        /// RubriekHelper converts it to and from this nullable form.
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
        
        #region 4229

        public Rubriek<Double> VrijstellingRubriek { get{ return (Rubriek<Double>)Rubrieken[4]; } }

        /// <summary>
        /// The template declares position 4 with NonNegativeMonetary14D2; this setter stores the
        /// value as given.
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
        
        #region 4230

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
