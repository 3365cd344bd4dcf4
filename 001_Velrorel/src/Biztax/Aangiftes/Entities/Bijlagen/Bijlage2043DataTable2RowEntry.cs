
/*
 * Presents one row of a second data table as typed properties over numbered Rubrieken slots.
 * CheckForErrors both validates the row and adjusts it. Each field has a ...Rubriek accessor that
 * returns the cast slot and a value property whose setter writes the slot and raises a change
 * notification. Slots 1 and 3 store enum choices as text. CheckForErrors sets one keyed error,
 * then, depending on the exemption category, zeroes some amounts and switches InputEnabled on
 * their Rubrieken. Calling it therefore changes data as well as messages.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using WelmeNex.Velrorel.Utility;

using Caliburn.Micro;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Slots 1–3 and 10 are cast to string and slots 4–9 to double. A slot of another type throws
    /// InvalidCastException on first access.
    /// </summary>
    public class Bijlage2043DataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Recomputed on each read from the parsed enum. The enum setters notify only their own
        /// property names, not these texts.
        /// </summary>
        public string VrijstellingsCategorieVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(VrijstellingsCategorie);
            }
        }
        public string AardKostenVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(AardKosten);
            }
        }

        public Rubriek<string> VrijstellingsCategorieRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[1];
            }
        }
        /// <summary>
        /// Declared before AanslagjaarVolgNummerRubriek but reads slot 3. Declaration order does
        /// not follow slot order, so go by the index.
        /// </summary>
        public Rubriek<string> AardKostenRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[3];
            }
        }
        public Rubriek<string> AanslagjaarVolgNummerRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[2];
            }
        }
        public Rubriek<double> WaarschijnlijkeKostEindRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[4];
            }
        }
        public Rubriek<double> VrijgesteldeVoorzieningBeginRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[5];
            }
        }
        public Rubriek<double> VrijgesteldeVoorzieningEindRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[6];
            }
        }
        public Rubriek<double> VerminderingVrijgesteldeVoorzieningKostenEffectiefRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[7];
            }
        }
        public Rubriek<double> VerminderingVrijgesteldeVoorzieningKostenSchattingRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[8];
            }
        }
        public Rubriek<double> VerhogingVrijgesteldeVoorzieningRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[9];
            }
        }
        public Rubriek<string> VerantwoordingVrijgestldeVoorzieningRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[10];
            }
        }

        /// <summary>
        /// The f_prre_5052 check runs first and reads only slots 6 and 4, which no branch zeroes,
        /// so its result does not depend on the category. The Value writes below go straight to the
        /// Rubriek and do not call this class's NotifyOfPropertyChange for the matching value
        /// properties.
        /// </summary>
        public override void CheckForErrors()
        {
            // An exempt end amount above the probable end cost is flagged. Equal amounts pass: 500
            // against 500 gives an empty message.
            VrijgesteldeVoorzieningEindRubriek.SetError("f_prre_5052",
                 VrijgesteldeVoorzieningEind > WaarschijnlijkeKostEind ? BiztaxAssertions.f_prre_5052 : string.Empty);

            // After a decrease, the increase is forced to 0 and locked, while the reductions and
            // the begin amount stay editable.
            if (VrijstellingsCategorie == ExemptionCategoryDimensionTable2.RemainingBalanceAfterDecreaseProvisionRisksExpensesMember)
            {
                VerhogingVrijgesteldeVoorzieningRubriek.Value = 0;
                VerhogingVrijgesteldeVoorzieningRubriek.InputEnabled = false;
                VerminderingVrijgesteldeVoorzieningKostenEffectiefRubriek.InputEnabled = true;
                VerminderingVrijgesteldeVoorzieningKostenSchattingRubriek.InputEnabled = true;
                VrijgesteldeVoorzieningBeginRubriek.InputEnabled = true;
            }
            else if (VrijstellingsCategorie == ExemptionCategoryDimensionTable2.RemainingBalanceAfterIncreaseProvisionRisksExpensesMember)
            {
                // After an increase, both reductions are forced to 0 and locked, and the begin
                // amount and increase are editable.
                VerminderingVrijgesteldeVoorzieningKostenEffectiefRubriek.Value = 0;
                VerminderingVrijgesteldeVoorzieningKostenSchattingRubriek.Value = 0;
                VerminderingVrijgesteldeVoorzieningKostenEffectiefRubriek.InputEnabled = false;
                VerminderingVrijgesteldeVoorzieningKostenSchattingRubriek.InputEnabled = false;
                VrijgesteldeVoorzieningBeginRubriek.InputEnabled = true;
                VerhogingVrijgesteldeVoorzieningRubriek.InputEnabled = true;
            }
            else if (VrijstellingsCategorie == ExemptionCategoryDimensionTable2.NewProvisionRisksExpensesMember)
            {
                // A new provision keeps all movement fields editable but forces the begin amount
                // to 0 and locks it.
                VerminderingVrijgesteldeVoorzieningKostenEffectiefRubriek.InputEnabled = true;
                VerminderingVrijgesteldeVoorzieningKostenSchattingRubriek.InputEnabled = true;
                VerhogingVrijgesteldeVoorzieningRubriek.InputEnabled = true;

                VrijgesteldeVoorzieningBeginRubriek.Value = 0;
                VrijgesteldeVoorzieningBeginRubriek.InputEnabled = false;
            }
            else if (VrijstellingsCategorie == ExemptionCategoryDimensionTable2.UnalteredBalanceProvisionRisksExpensesMember)
            {
                // The unaltered-balance branch only enables the begin amount. The increase and
                // reductions keep whatever InputEnabled an earlier call set. A category that
                // matches none of the four branches changes nothing.
                VrijgesteldeVoorzieningBeginRubriek.InputEnabled = true;
            }
        }

        /// <summary>
        /// Parsed from slot 1's text on every read and not stored separately, so CheckForErrors
        /// re-parses it for each branch test.
        /// </summary>
        public ExemptionCategoryDimensionTable2 VrijstellingsCategorie
        {
            get
            {
                return VrijstellingsCategorieRubriek.Value.ToEnum<ExemptionCategoryDimensionTable2>();
            }
            set
            {
                VrijstellingsCategorieRubriek.Value = value.FromEnum();
                NotifyOfPropertyChange(() => VrijstellingsCategorie);
            }
        }

        /// <summary>
        /// Follows the same text-backed pattern as the category, on slot 3.
        /// </summary>
        public ExpenseTypeDimension AardKosten
        {
            get
            {
                return AardKostenRubriek.Value.ToEnum<ExpenseTypeDimension>();
            }
            set
            {
                AardKostenRubriek.Value = value.FromEnum();
                NotifyOfPropertyChange(() => AardKosten);
            }
        }
        public string AanslagjaarVolgNummer
        {
            get
            {
                return AanslagjaarVolgNummerRubriek.Value;
            }
            set
            {
                AanslagjaarVolgNummerRubriek.Value = value;
                NotifyOfPropertyChange(() => AanslagjaarVolgNummer);
            }
        }

        /// <summary>
        /// Slot 4 is the upper bound in the 5052 check.
        /// </summary>
        public double WaarschijnlijkeKostEind
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[4]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[4]).Value = value;
                NotifyOfPropertyChange(() => WaarschijnlijkeKostEind);
            }
        }
        /// <summary>
        /// Slot 5, which CheckForErrors sets to 0 for a new provision.
        /// </summary>
        public double VrijgesteldeVoorzieningBegin
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[5]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[5]).Value = value;
                NotifyOfPropertyChange(() => VrijgesteldeVoorzieningBegin);
            }
        }
        public double VrijgesteldeVoorzieningEind
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[6]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[6]).Value = value;
                NotifyOfPropertyChange(() => VrijgesteldeVoorzieningEind);
            }
        }
        public double VerminderingVrijgesteldeVoorzieningKostenEffectief
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[7]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[7]).Value = value;
                NotifyOfPropertyChange(() => VerminderingVrijgesteldeVoorzieningKostenEffectief);
            }
        }
        public double VerminderingVrijgesteldeVoorzieningKostenSchatting
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[8]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[8]).Value = value;
                NotifyOfPropertyChange(() => VerminderingVrijgesteldeVoorzieningKostenSchatting);
            }
        }
        public double VerhogingVrijgesteldeVoorziening
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[9]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[9]).Value = value;
                NotifyOfPropertyChange(() => VerhogingVrijgesteldeVoorziening);
            }
        }

        /// <summary>
        /// Slot 10 is text that no rule here reads.
        /// </summary>
        public string VerantwoordingVrijgestldeVoorziening
        {
            get
            {
                return ((Rubriek<string>)Rubrieken[10]).Value;
            }
            set
            {
                ((Rubriek<string>)Rubrieken[10]).Value = value;
                NotifyOfPropertyChange(() => VerantwoordingVrijgestldeVoorziening);
            }
        }
    }
}
