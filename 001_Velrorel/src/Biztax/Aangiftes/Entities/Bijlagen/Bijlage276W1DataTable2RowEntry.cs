/*
 * Presents one row of Bijlage276W1's second table, which has the same six-column template as the
 * first, as typed properties over Rubrieken positions 1 to 6. The function is kept as enum text
 * and parsed with EnumHelper.ToEnum. The date passes through RubriekHelper as a nullable value,
 * while name, national number and the two amounts are read and written directly. Every setter
 * writes first and then raises a notification under its property's name.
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
    public class Bijlage276W1DataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
                   


        #region Vertalingen
        
        
        /// <summary>
        /// Parses Tewerkstellingsfunctie again on every read and gets no notification of its own
        /// when that property is set.
        /// </summary>
        public String TewerkstellingsfunctieVertaling { get{ return BiztaxEnumHelper.Translate<EmploymentFunctionDimension>(Tewerkstellingsfunctie); }}

        #endregion
        
        #region 4220

        public Rubriek<String> TewerkstellingsfunctieRubriek { get{ return (Rubriek<String>)Rubrieken[1]; } }

        /// <summary>
        /// Indexes Rubrieken[1] directly instead of using TewerkstellingsfunctieRubriek. Both must
        /// point at the same position, the one whose template default is the enum member's name.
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
        
        #region 4221

        public Rubriek<String> NaamRubriek { get{ return (Rubriek<String>)Rubrieken[2]; } }

        /// <summary>
        /// Reads position 2 directly, whereas NationaalNummer goes through its Rubriek accessor;
        /// both styles reach the same element.
        /// </summary>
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
        
        #region 4222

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
        
        #region 4223

        public Rubriek<DateTime> DatumAanwervingEnTewerkstellingRubriek { get{ return (Rubriek<DateTime>)Rubrieken[4]; } }

        /// <summary>
        /// The stored DateTime starts at the template default DateTime.MinValue; RubriekHelper maps
        /// it to and from the nullable value seen here.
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
        
        #region 4224

        public Rubriek<Double> VrijstellingRubriek { get{ return (Rubriek<Double>)Rubrieken[5]; } }

        /// <summary>
        /// Column 5 carries NonNegativeMonetary14D2 in the template; the setter stores any double
        /// it is given.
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
        
        #region 4225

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
