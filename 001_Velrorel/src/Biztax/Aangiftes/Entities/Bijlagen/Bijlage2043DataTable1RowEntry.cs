/*
 * Presents one row of a data table as typed properties over the row's numbered Rubrieken slots,
 * and validates the row's amounts. Each field has two views on the same slot. One is a ...Rubriek
 * accessor that returns the cast Rubriek, which carries the error messages. The other is a plain
 * value property whose setter writes the slot and raises a property-change notification.
 * CheckForErrors reads the slots and writes keyed error messages, empty when a rule holds, onto
 * specific Rubrieken. The exemption category, stored as text in slot 1, decides which balance
 * rules apply.
 */
using System;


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
    /// Every accessor casts a fixed slot, so this row needs string slots at 1–4 and 13 and double
    /// slots at 5–12. A slot of another type throws InvalidCastException on first access.
    /// </summary>
    public class Bijlage2043DataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Recomputed on each read from the parsed category. The category setter notifies only
        /// VrijstellingsCategorie, so that setter does not signal a refresh of this text.
        /// </summary>
        public string VrijstellingsCategorieVertaling
        {
            get
            {
                return BiztaxEnumHelper.Translate(VrijstellingsCategorie);
            }
        }

        /// <summary>
        /// Slot 1 holds the category as text, and VrijstellingsCategorie converts it to and from
        /// the enum.
        /// </summary>
        public Rubriek<string> VrijstellingsCategorieRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[1];
            }
        }
        public Rubriek<string> AanslagjaarVolgNummerRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[2];
            }
        }
        public Rubriek<string> NaamSchuldenaarRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[3];
            }
        }
        public Rubriek<string> AdresSchuldenaarRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[4];
            }
        }
        public Rubriek<double> SchuldvorderingBeginRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[5];
            }
        }
        public Rubriek<double> SchuldvorderingEindRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[6];
            }
        }
        public Rubriek<double> VrijgesteldeWaardeverminderingBeginRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[7];
            }
        }
        public Rubriek<double> VrijgesteldeWaardeverminderingEindRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[8];
            }
        }
        public Rubriek<double> VerminderingHandelsVorderingenVerliezenRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[9];
            }
        }
        public Rubriek<double> VerminderingHandelsVorderingenVorderingRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[10];
            }
        }
        public Rubriek<double> VerminderingHandelsVorderingenSchattingRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[11];
            }
        }
        public Rubriek<double> VerhogingVrijgesteldeWaardeverminderingRubriek
        {
            get
            {
                return (Rubriek<double>)Rubrieken[12];
            }
        }
        public Rubriek<string> VerantwoordingVrijgesteldeWaardeverminderingRubriek
        {
            get
            {
                return (Rubriek<string>)Rubrieken[13];
            }
        }

        /// <summary>
        /// The enum is not stored separately. Each get parses slot 1's text with ToEnum, and each
        /// set writes the FromEnum text back, so the string in slot 1 is the only state.
        /// CheckForErrors reads this property several times and parses the text on every read.
        /// </summary>
        public ExemptionCategoryDimension VrijstellingsCategorie
        {
            get
            {
                return VrijstellingsCategorieRubriek.Value.ToEnum<ExemptionCategoryDimension>();
            }
            set
            {
                VrijstellingsCategorieRubriek.Value = value.FromEnum();
                NotifyOfPropertyChange(() => VrijstellingsCategorie);
            }
        }

        /// <summary>
        /// Runs the rules in a fixed order and writes each result under its own key with SetError,
        /// passing an empty message when a rule holds. Every key is written on every call,
        /// including in the branches where a rule does not apply, so a message left by earlier
        /// values or an earlier category is replaced. Slot 7 carries 5004 and the four 5009 keys,
        /// and slot 8 carries 5006 and 5002, which is why the keys must differ.
        /// </summary>
        public override void CheckForErrors()
        {
            // The begin exempt amount may not exceed the begin claim amount. Equal amounts pass:
            // 100 against 100 gives an empty message.
            VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5004",
                 VrijgesteldeWaardeverminderingBeginRubriek.Value > SchuldvorderingBeginRubriek.Value ?
                 BiztaxAssertions.f_wddc_5004 : string.Empty);

            // The end-of-period counterpart of 5004, attached to the end exempt Rubriek.
            VrijgesteldeWaardeverminderingEindRubriek.SetError("f_wddc_5006",
                VrijgesteldeWaardeverminderingEindRubriek.Value > SchuldvorderingEindRubriek.Value ?
                BiztaxAssertions.f_wddc_5006 : string.Empty);

            // A positive end exempt amount is flagged when the debtor name or address is null or
            // empty, or when the end claim amount is exactly 0.0. With an end exempt amount of 0
            // or less the message is always empty.
            var error = (VrijgesteldeWaardeverminderingEindRubriek.Value > 0.0 && (string.IsNullOrEmpty(NaamSchuldenaarRubriek.Value) || string.IsNullOrEmpty(AdresSchuldenaarRubriek.Value) || SchuldvorderingEindRubriek.Value == 0.0)) ? BiztaxAssertions.f_wddc_5002 : string.Empty;
            VrijgesteldeWaardeverminderingEindRubriek.SetError("f_wddc_5002", error);

            // Movement check, skipped for the new-claim category: end minus begin must equal the
            // increase minus the sum of the three reductions, to within 0.01. For example, begin
            // 100, end 150, reductions 10+10+10 and increase 80 give 50 - (80 - 30) = 0, so no
            // error. An increase of 70 gives diff 10, which is formatted into the f_wddc_5003
            // text.
            if(VrijstellingsCategorie != ExemptionCategoryDimension.NewWriteDownDebtClaimMember)
            {
                double startEnd = VrijgesteldeWaardeverminderingEindRubriek.Value - VrijgesteldeWaardeverminderingBeginRubriek.Value;
                double something = VerminderingHandelsVorderingenSchattingRubriek.Value + VerminderingHandelsVorderingenVerliezenRubriek.Value + VerminderingHandelsVorderingenVorderingRubriek.Value;
                double something2 = VerhogingVrijgesteldeWaardeverminderingRubriek.Value;
                double diff = startEnd - (something2 - something);
                VerhogingVrijgesteldeWaardeverminderingRubriek.SetError("f_wddc_5003", Math.Abs(diff) >= 0.01 ? String.Format(BiztaxAssertions.f_wddc_5003, diff):string.Empty);
            }
            else
            {
                VerhogingVrijgesteldeWaardeverminderingRubriek.SetError("f_wddc_5003", string.Empty);
            }

            // The same end-minus-begin difference as above, read through the value properties that
            // use the same slots 8 and 7. Each of the next four rules applies to one category only
            // and uses exact floating-point tests, so a difference of 0.001 fails the
            // unaltered-balance rule.
            double dif = (VrijgesteldeWaardeverminderingEind - VrijgesteldeWaardeverminderingBegin);
            if (VrijstellingsCategorie == ExemptionCategoryDimension.UnalteredBalanceWriteDownDebtClaimMember)
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009a", dif == 0 ? string.Empty : BiztaxAssertions.f_wddc_5009a);
            }
            else
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009a", string.Empty);
            }
            // For a remaining balance after a decrease, the end must be strictly below the begin;
            // a zero difference is flagged.
            if (VrijstellingsCategorie == ExemptionCategoryDimension.RemainingBalanceAfterDecreaseWriteDownDebtClaimMember)
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009b", dif < 0 ? string.Empty : BiztaxAssertions.f_wddc_5009b);
            }
            else
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009b", string.Empty);
            }
            // After an increase, the end must be strictly above the begin and the begin must be
            // nonzero. Begin 0 with end 50 is flagged even though the difference is positive.
            if (VrijstellingsCategorie == ExemptionCategoryDimension.RemainingBalanceAfterIncreaseWriteDownDebtClaimMember)
            {
                if (dif > 0 && VrijgesteldeWaardeverminderingBegin != 0)
                {
                    VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009c", string.Empty);
                }
                else
                {
                    VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009c", BiztaxAssertions.f_wddc_5009c);
                }
            }
            else
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009c", string.Empty);
            }

            // A new claim must start from a begin amount of exactly 0.
            if (VrijstellingsCategorie == ExemptionCategoryDimension.NewWriteDownDebtClaimMember)
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009d", VrijgesteldeWaardeverminderingBegin == 0 ? string.Empty : BiztaxAssertions.f_wddc_5009d);
            }
            else
            {
                VrijgesteldeWaardeverminderingBeginRubriek.SetError("f_wddc_5009d", string.Empty);
            }
        }

        /// <summary>
        /// Each value property wraps the same slot as its Rubriek accessor above. Writing a slot
        /// through an accessor's Value does not call this class's NotifyOfPropertyChange.
        /// </summary>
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
        /// Reads slot 3 by index rather than through NaamSchuldenaarRubriek, so both must keep the
        /// same index if the slot layout changes.
        /// </summary>
        public string NaamSchuldenaar
        {
            get
            {
                return ((Rubriek<string>)Rubrieken[3]).Value;
            }
            set
            {
                ((Rubriek<string>)Rubrieken[3]).Value = value;
                NotifyOfPropertyChange(() => NaamSchuldenaar);
            }
        }
        public string AdresSchuldenaar
        {
            get
            {
                return ((Rubriek<string>)Rubrieken[4]).Value;
            }
            set
            {
                ((Rubriek<string>)Rubrieken[4]).Value = value;
                NotifyOfPropertyChange(() => AdresSchuldenaar);
            }
        }
        public double SchuldvorderingBegin
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[5]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[5]).Value = value;
                NotifyOfPropertyChange(() => SchuldvorderingBegin);
            }
        }
        public double SchuldvorderingEind
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[6]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[6]).Value = value;
                NotifyOfPropertyChange(() => SchuldvorderingEind);
            }
        }
        /// <summary>
        /// Slot 7 is read by 5004 and by all four 5009 rules. The setter itself does not call
        /// CheckForErrors, so the messages change only when that method runs.
        /// </summary>
        public double VrijgesteldeWaardeverminderingBegin
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[7]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[7]).Value = value;
                NotifyOfPropertyChange(() => VrijgesteldeWaardeverminderingBegin);
            }
        }
        public double VrijgesteldeWaardeverminderingEind
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[8]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[8]).Value = value;
                NotifyOfPropertyChange(() => VrijgesteldeWaardeverminderingEind);
            }
        }
        public double VerminderingHandelsVorderingenVerliezen
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[9]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[9]).Value = value;
                NotifyOfPropertyChange(() => VerminderingHandelsVorderingenVerliezen);
            }
        }
        public double VerminderingHandelsVorderingenVordering
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[10]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[10]).Value = value;
                NotifyOfPropertyChange(() => VerminderingHandelsVorderingenVordering);
            }
        }
        public double VerminderingHandelsVorderingenSchatting
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[11]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[11]).Value = value;
                NotifyOfPropertyChange(() => VerminderingHandelsVorderingenSchatting);
            }
        }
        /// <summary>
        /// Slot 12 is the increase used in the 0.01 movement check, and the 5003 messages are
        /// attached to its Rubriek.
        /// </summary>
        public double VerhogingVrijgesteldeWaardevermindering
        {
            get
            {
                return ((Rubriek<double>)Rubrieken[12]).Value;
            }
            set
            {
                ((Rubriek<double>)Rubrieken[12]).Value = value;
                NotifyOfPropertyChange(() => VerhogingVrijgesteldeWaardevermindering);
            }
        }

        /// <summary>
        /// Slot 13 is text that no rule in CheckForErrors reads.
        /// </summary>
        public string VerantwoordingVrijgesteldeWaardevermindering
        {
            get
            {
                return ((Rubriek<string>)Rubrieken[13]).Value;
            }
            set
            {
                ((Rubriek<string>)Rubrieken[13]).Value = value;
                NotifyOfPropertyChange(() => VerantwoordingVrijgesteldeWaardevermindering);
            }
        }
    }
}
