/*
 * Presents one row of a Biztax annex table as typed, bindable properties over the row's Rubrieken
 * collection, using positions 1 to 9. Three columns hold enum values as text: their getters parse
 * the stored string with EnumHelper.ToEnum, their setters store EnumHelper.FromEnum, and the
 * Vertaling properties translate the parsed value for display. Positions 4 to 9 are plain strings,
 * read and written unchanged. Every setter writes the rubriek first and then raises a change
 * notification under the property's own name.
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
    /// <summary>
    /// Positions are fixed: each accessor casts Rubrieken[i] to Rubriek&lt;String&gt;, so a row
    /// whose element at that position holds another type throws InvalidCastException on first
    /// access.
    /// </summary>
    public class Bijlage276TDataTable6RowEntry : FiscaleBijlageDataTableRowEntry
    {
                   


        #region Vertalingen
        
        
        /// <summary>
        /// Each read parses Arbeidsregeling again before translating it. The Arbeidsregeling setter
        /// notifies only under its own name, so a binding on this property is not told when the
        /// code changes.
        /// </summary>
        public String ArbeidsregelingVertaling { get{ return BiztaxEnumHelper.Translate<EmploymentRegimeDimension>(Arbeidsregeling); }}

        public String ArbeidersstatuutVertaling { get{ return BiztaxEnumHelper.Translate<EmploymentStatusDimension>(Arbeidersstatuut); }}

        public String TijdseenheidVertaling { get{ return BiztaxEnumHelper.Translate<TimeUnitDimension>(Tijdseenheid); }}

        #endregion
        
        #region 4200

        public Rubriek<String> ArbeidsregelingRubriek { get{ return (Rubriek<String>)Rubrieken[1]; } }

        public EmploymentRegimeDimension Arbeidsregeling
        {
            get
            {
                // The rubriek holds the enum's text form. Text written straight to
                // ArbeidsregelingRubriek.Value is also read back through ToEnum here, so it must
                // use the form that FromEnum produces.
                return EnumHelper.ToEnum<EmploymentRegimeDimension>(ArbeidsregelingRubriek.Value);
            }
            set
            {
                ArbeidsregelingRubriek.Value = EnumHelper.FromEnum(value);
                NotifyOfPropertyChange("Arbeidsregeling");
            }
        }

        #endregion
        
        #region 4201

        public Rubriek<String> ArbeidersstatuutRubriek { get{ return (Rubriek<String>)Rubrieken[2]; } }

        public EmploymentStatusDimension Arbeidersstatuut
        {
            get
            {
                return EnumHelper.ToEnum<EmploymentStatusDimension>(ArbeidersstatuutRubriek.Value);
            }
            set
            {
                ArbeidersstatuutRubriek.Value = EnumHelper.FromEnum(value);
                NotifyOfPropertyChange("Arbeidersstatuut");
            }
        }

        #endregion
        
        #region 4202

        public Rubriek<String> TijdseenheidRubriek { get{ return (Rubriek<String>)Rubrieken[3]; } }

        public TimeUnitDimension Tijdseenheid
        {
            get
            {
                return EnumHelper.ToEnum<TimeUnitDimension>(TijdseenheidRubriek.Value);
            }
            set
            {
                TijdseenheidRubriek.Value = EnumHelper.FromEnum(value);
                NotifyOfPropertyChange("Tijdseenheid");
            }
        }

        #endregion
        
        #region 4203

        public Rubriek<String> NaamRubriek { get{ return (Rubriek<String>)Rubrieken[4]; } }

        public String Naam
        {
            get
            {
                return NaamRubriek.Value;
            }
            set
            {
                NaamRubriek.Value = value;
                NotifyOfPropertyChange("Naam");
            }
        }

        #endregion
        
        #region 4204

        public Rubriek<String> NationaalNummerRubriek { get{ return (Rubriek<String>)Rubrieken[5]; } }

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
        
        #region 4205

        public Rubriek<String> EquivalentGepresteerdeWerkdagenRubriek { get{ return (Rubriek<String>)Rubrieken[6]; } }

        /// <summary>
        /// Getter and setter index Rubrieken[6] directly rather than going through
        /// EquivalentGepresteerdeWerkdagenRubriek. Both reach the same element, so a change of
        /// position has to be made in both places.
        /// </summary>
        public String EquivalentGepresteerdeWerkdagen
        {
            get
            {
                return ((Rubriek<String>)Rubrieken[6]).Value;
            }
            set
            {
                ((Rubriek<String>)Rubrieken[6]).Value = value;
                NotifyOfPropertyChange("EquivalentGepresteerdeWerkdagen");
            }
        }

        #endregion
        
        #region 4206

        /// <summary>
        /// Position 7 has only this accessor and no typed property, so callers work through its
        /// Value and this class raises no notification for it.
        /// </summary>
        public Rubriek<String> WettelijkeFeestdagenInBezoldigdeDagenRubriek { get{ return (Rubriek<String>)Rubrieken[7]; } }

        #endregion
        
        #region 4207

        public Rubriek<String> WettelijkeFeestdagenInCorrectiesBezoldigdeDagenRubriek { get{ return (Rubriek<String>)Rubrieken[8]; } }

        /// <summary>
        /// Like position 6, this indexes Rubrieken[8] directly alongside its Rubriek accessor.
        /// </summary>
        public String WettelijkeFeestdagenInCorrectiesBezoldigdeDagen
        {
            get
            {
                return ((Rubriek<String>)Rubrieken[8]).Value;
            }
            set
            {
                ((Rubriek<String>)Rubrieken[8]).Value = value;
                NotifyOfPropertyChange("WettelijkeFeestdagenInCorrectiesBezoldigdeDagen");
            }
        }

        #endregion
        
        #region 4208

        public Rubriek<String> UitlegRubriek { get{ return (Rubriek<String>)Rubrieken[9]; } }

        public String Uitleg
        {
            get
            {
                return ((Rubriek<String>)Rubrieken[9]).Value;
            }
            set
            {
                ((Rubriek<String>)Rubrieken[9]).Value = value;
                NotifyOfPropertyChange("Uitleg");
            }
        }

        #endregion
        
        #region Berekend
        
		

		#endregion

        /// <summary>
        /// Defines no checks for this row and does not call the base implementation.
        /// </summary>
        public override void CheckForErrors()
        {
            


        }
    }
}
