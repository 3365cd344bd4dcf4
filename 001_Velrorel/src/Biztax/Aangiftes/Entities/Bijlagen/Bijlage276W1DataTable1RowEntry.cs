/*
 * Presents one row of Bijlage276W1's first table as typed properties over Rubrieken positions 1 to
 * 6, whose types match that table's template: an enum stored as text, two strings, a date and two
 * doubles. Getters convert stored values, using EnumHelper.ToEnum for the function and
 * RubriekHelper.ToNullDateTime for the date. Setters convert back before writing and then raise a
 * change notification under the property's name.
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
    public class Bijlage276W1DataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
                   


        #region Vertalingen
        
        
        /// <summary>
        /// Parses Tewerkstellingsfunctie again on every read. That setter notifies only under
        /// "Tewerkstellingsfunctie", not under this name.
        /// </summary>
        public String TewerkstellingsfunctieVertaling { get{ return BiztaxEnumHelper.Translate<EmploymentFunctionDimension>(Tewerkstellingsfunctie); }}

        #endregion
        
        #region 4214

        public Rubriek<String> TewerkstellingsfunctieRubriek { get{ return (Rubriek<String>)Rubrieken[1]; } }

        /// <summary>
        /// Both accessors index Rubrieken[1] directly rather than going through
        /// TewerkstellingsfunctieRubriek. They reach the same element, so a change of position must
        /// be made in both places.
        /// </summary>
        public EmploymentFunctionDimension Tewerkstellingsfunctie
        {
            get
            {
                return EnumHelper.ToEnum<EmploymentFunctionDimension>(((Rubriek<String>)Rubrieken[1]).Value);
            }
            set
            {
                ((Rubriek<String>)Rubrieken[1]).Value = EnumHelper.FromEnum(value);
                NotifyOfPropertyChange("Tewerkstellingsfunctie");
            }
        }

        #endregion
        
        #region 4215

        public Rubriek<String> NaamRubriek { get{ return (Rubriek<String>)Rubrieken[2]; } }

        public String Naam
        {
            get
            {
                return ((Rubriek<String>)Rubrieken[2]).Value;
            }
            set
            {
                ((Rubriek<String>)Rubrieken[2]).Value = value;
                NotifyOfPropertyChange("Naam");
            }
        }

        #endregion
        
        #region 4216

        public Rubriek<String> NationaalNummerRubriek { get{ return (Rubriek<String>)Rubrieken[3]; } }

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
        
        #region 4217

        public Rubriek<DateTime> DatumAanwervingEnTewerkstellingRubriek { get{ return (Rubriek<DateTime>)Rubrieken[4]; } }

        /// <summary>
        /// Exposed as nullable, while the rubriek stores a plain DateTime whose template default is
        /// DateTime.MinValue; RubriekHelper converts between the two.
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
        
        #region 4218

        public Rubriek<Double> VrijstellingRubriek { get{ return (Rubriek<Double>)Rubrieken[5]; } }

        /// <summary>
        /// The template declares column 5 with NonNegativeMonetary14D2; this setter stores the
        /// value as given.
        /// </summary>
        public double Vrijstelling
        {
            get
            {
                return ((Rubriek<Double>)Rubrieken[5]).Value;
            }
            set
            {
                ((Rubriek<Double>)Rubrieken[5]).Value = value;
                NotifyOfPropertyChange("Vrijstelling");
            }
        }

        #endregion
        
        #region 4219

        public Rubriek<Double> EffectiefVrijgesteldRubriek { get{ return (Rubriek<Double>)Rubrieken[6]; } }

        public double EffectiefVrijgesteld
        {
            get
            {
                return ((Rubriek<Double>)Rubrieken[6]).Value;
            }
            set
            {
                ((Rubriek<Double>)Rubrieken[6]).Value = value;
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
