/*
 * Coordinates two linking plans, one for disallowed-expense sections and one for other sections,
 * plus the manually entered disallowed expenses. The constructor subscribes to the
 * disallowed-expense plan's events. Linking an account there may also link it in the other plan,
 * and unlinking removes it from the other plan. Load feeds each imported ledger account to the
 * disallowed-expense plan first. It then routes the account by the leading digits of its number.
 * Reset empties both plans and the manual entries, while ResetButKeepMapping keeps both plans'
 * history for the next import.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public class KoppelingMetBoekhoudingPlanVenb: IKoppelingMetBoekhoudingPlanVenb
    {
        #region members
        public IKoppelingPlan KoppelingPlanVerworpenUitgaven { get; set; }
        public IKoppelingPlan KoppelingPlanAndereRubrieken { get; set; }
        public IVerworpenUitgaven ManueelIngevoerdeVerworpenUitgaven { get; set; }

        /// <summary>
        /// These prefixes are compared with the start of the account number as text. No entry is a
        /// prefix of another, so at most one matches.
        /// </summary>
        public IEnumerable<string> RubriekIdsOokBijOngekoppeldeAndere = new List<string> { "13", "14","67","69" };
        /// <summary>
        /// Checked in list order with StartsWith, so "1" already matches every number beginning
        /// with 1: 1400 stops at "1", while 6100 matches nothing and falls through to the other
        /// list in Load.
        /// </summary>
        public IEnumerable<string> RubriekIdsEnkelBijOngekoppeldeAndere = new List<string> { "1","130","131","132","133","141","14" };
        #endregion

        public KoppelingMetBoekhoudingPlanVenb(IKoppelingPlan koppelingPlanVerworpenUitgaven, IKoppelingPlan koppelingPlanAndereRubrieken,
           IVerworpenUitgaven manueleVerworpenUitgaven)
        {
            KoppelingPlanVerworpenUitgaven = koppelingPlanVerworpenUitgaven;
            KoppelingPlanAndereRubrieken = koppelingPlanAndereRubrieken;
            ManueelIngevoerdeVerworpenUitgaven = manueleVerworpenUitgaven;

            Koppel(koppelingPlanVerworpenUitgaven, KoppelingPlanAndereRubrieken);
        }

        /// <summary>
        /// Laadt een te koppelen grootboekrekening in de gekoppelde rubrieken
        /// </summary>
        /// <param name="grootboekRekening"></param>
        public void Load(GrootboekRekening grootboekRekening)
        {
            if (grootboekRekening == null) throw new ArgumentNullException("grootboekRekening");

            // The plan either links the account to a section found in its current links or
            // history, raising OnRubriekIsGekoppeld, or adds it to its unlinked pool.
            KoppelingPlanVerworpenUitgaven.Koppel(grootboekRekening); // auto koppel AndereRubrieken
            
            // Only the unlinked pool is touched. If the disallowed-expense plan had just linked
            // the account, that link stays.
            if (CheckGrootboekRekeningVoorKoppelingEnkelAanAndereRubrieken(grootboekRekening))
                KoppelingPlanVerworpenUitgaven.GetOngekoppeldeRekeningen().Remove(grootboekRekening);
            else
                CheckGrootboekRekeningVoorKoppelingAanAndereRubrieken(grootboekRekening);
        }

        /// <summary>
        /// Writes only to the history of whichever plan supports the section. A section both plans
        /// support is recorded twice, and an unknown section is dropped silently.
        /// </summary>
        public void AddToMapping(int rubriekId, GrootboekRekening grootboekRekening)
        {
            if(KoppelingPlanVerworpenUitgaven.HasRubriekId(rubriekId))
                KoppelingPlanVerworpenUitgaven.AddToMapping(rubriekId, grootboekRekening);

            if (KoppelingPlanAndereRubrieken.HasRubriekId(rubriekId))
                KoppelingPlanAndereRubrieken.AddToMapping(rubriekId, grootboekRekening);
        }

        public void Reset()
        {
            KoppelingPlanVerworpenUitgaven.Reset();
            KoppelingPlanAndereRubrieken.Reset();
            ManueelIngevoerdeVerworpenUitgaven.Clear();
        }

        /// <summary>
        /// The manual entries are kept here, unlike in Reset.
        /// </summary>
        public void ResetButKeepMapping()
        {
            KoppelingPlanVerworpenUitgaven.ResetButKeepMapping();
            KoppelingPlanAndereRubrieken.ResetButKeepMapping();
        }

        private void Koppel(IKoppelingPlan vuPlan, IKoppelingPlan andereRubriekenPlan)
        {
            // Only links into these two disallowed-expense sections are copied to the
            // other-sections plan.
            ICollection<int> vuRubriekenDieBijAndereRubriekenMogen = new Collection<int> { 1201, 1216 };
            
            // Runs after every link in the disallowed-expense plan. The prefix check below applies
            // whatever the section.
            vuPlan.OnRubriekIsGekoppeld += (s, e) =>
            {
                if (vuRubriekenDieBijAndereRubriekenMogen.Contains(e.RubriekId))
                {
                    andereRubriekenPlan.Koppel(e.GrootboekRekening);
                }
                
                CheckGrootboekRekeningVoorKoppelingAanAndereRubrieken(e.GrootboekRekening);
            };

            // The handlers are bound to the plan instances given at construction. Assigning new
            // plans to the properties later leaves the events on the old instances.
            KoppelingPlanVerworpenUitgaven.OnRubriekIsOntkoppeld += (s, e) =>
            {
                andereRubriekenPlan.Remove(e.GrootboekRekening);
            };
        }

        private void CheckGrootboekRekeningVoorKoppelingAanAndereRubrieken(GrootboekRekening grootboekRekening)
        {
            // There is no break, but because no prefix in the list starts another, Koppel runs at
            // most once.
            foreach (string rubriekId in RubriekIdsOokBijOngekoppeldeAndere)
            {
                if (grootboekRekening.GrootboekRekeningNummer.ToString().StartsWith(rubriekId))
                {
                    KoppelingPlanAndereRubrieken.Koppel(grootboekRekening);
                }
            }
        }

        /// <summary>
        /// Returns true on the first matching prefix, after linking the account in the
        /// other-sections plan.
        /// </summary>
        private bool CheckGrootboekRekeningVoorKoppelingEnkelAanAndereRubrieken(GrootboekRekening grootboekRekening)
        {
            foreach (string rubriekId in RubriekIdsEnkelBijOngekoppeldeAndere)
            {
                if (grootboekRekening.GrootboekRekeningNummer.ToString().StartsWith(rubriekId))
                {
                    KoppelingPlanAndereRubrieken.Koppel(grootboekRekening);
                    return true;
                }
            }
            return false;
        }
    }
}
