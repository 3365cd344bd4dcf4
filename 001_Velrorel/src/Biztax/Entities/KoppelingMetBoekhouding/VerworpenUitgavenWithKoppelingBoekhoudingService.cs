using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Converts between the disallowed-expense links plus manual entries and per-section editable
    /// lists.
    /// </summary>
    public class VerworpenUitgavenWithKoppelingBoekhoudingService: IVerworpenUitgavenWithKoppelingMetBoekhoudingService
    {
        public IKoppelingMetBoekhoudingPlanVenb KoppelingMetBoekhoudingPlanVenb { get; set; }

        public VerworpenUitgavenWithKoppelingBoekhoudingService(IKoppelingMetBoekhoudingPlanVenb koppelingMetBoekhoudingPlanVenb)
        {
            if (koppelingMetBoekhoudingPlanVenb == null) throw new ArgumentNullException("koppelingMetBoekhoudingPlanVenb");
            KoppelingMetBoekhoudingPlanVenb = koppelingMetBoekhoudingPlanVenb;
        }

        /// <summary>
        /// Per rubriek de koppeling geven, met een kopie van de gekoppelde rekeningen, en handmatig ingevoerde verworpen uitgaven
        /// </summary>
        /// <returns></returns>
        public IDictionary<int, BindingList<GrootboekRekening>> GetKoppeldeGrootboekRekeningenAndVerworpenUitgavenCopy()
        {
            // Every section of the plan gets a list with its linked accounts, followed by its
            // manual entries when the manual entries know the section.
            var mappings = KoppelingMetBoekhoudingPlanVenb.KoppelingPlanVerworpenUitgaven.GetKoppelingen();
            
            var verworpenUitgaven = new Dictionary<int, BindingList<GrootboekRekening>>();
            
            foreach(var mapping in mappings)
            {
                int rubriekId;
                
                var bindingGroup = new BindingList<GrootboekRekening>();
                bindingGroup.AllowNew = true;
                // Lets a bound grid add rows. A new row starts as a blank GrootboekRekening.
                bindingGroup.AddingNew += (sender, args) => args.NewObject = new GrootboekRekening();

                verworpenUitgaven.Add(mapping.Key, bindingGroup);

                // kopieren naar nieuwe rubriek
                rubriekId = mapping.Key;
                foreach (var item in mapping.Value)
                {
                    verworpenUitgaven[rubriekId].Add(GrootboekRekening.From(item));
                }
                if (KoppelingMetBoekhoudingPlanVenb.ManueelIngevoerdeVerworpenUitgaven.HasRubriek(rubriekId))
                {
                    foreach (var item in KoppelingMetBoekhoudingPlanVenb.ManueelIngevoerdeVerworpenUitgaven.GetVerworpenUitgaven(rubriekId))
                    {
                        verworpenUitgaven[rubriekId].Add(GrootboekRekening.From(item));
                    }
                }
            }
            return verworpenUitgaven;
        }

        public IVerworpenUitgaven GetKoppelingenCopyAsVerworpenUitgaven()
        {
            var mappings = KoppelingMetBoekhoudingPlanVenb.KoppelingPlanVerworpenUitgaven.GetKoppelingen();
            // Starts from a clone of the manual entries, then adds every linked account to its own
            // section.
            var verworpenUitgaven = KoppelingMetBoekhoudingPlanVenb.ManueelIngevoerdeVerworpenUitgaven.Clone();
            foreach (var mapping in mappings)
            {
                foreach(var item in mapping.Value)
                {
                    verworpenUitgaven.AddVerworpenUitgaveToRubriek(mapping.Key, item);
                }
            }
            return verworpenUitgaven;
        }

        /// <summary>
        /// De koppelingen kopieren in de eigenschap
        /// </summary>
        /// <param name="verworpenUitgaven"></param>
        public void CopyFromKoppelingen(IDictionary<int, BindingList<GrootboekRekening>> verworpenUitgaven)
        {
            // Writes edited lists back for sections the manual entries or the plan know; a section
            // new to the manual entries is added to them. For each of them, both lists are emptied
            // and refilled. Account number 0 marks a manual row. Sections missing from the input
            // are left untouched.
            var mappings = KoppelingMetBoekhoudingPlanVenb.KoppelingPlanVerworpenUitgaven.GetKoppelingen();
            var manueleVerworpenUitgaven = KoppelingMetBoekhoudingPlanVenb.ManueelIngevoerdeVerworpenUitgaven;
            foreach (var verworpenUitgave in verworpenUitgaven)
            {
                int positie = verworpenUitgave.Key;
                if (KoppelingMetBoekhoudingPlanVenb.ManueelIngevoerdeVerworpenUitgaven.HasRubriek(positie) || mappings.ContainsKey(positie))
                {
                    manueleVerworpenUitgaven.AddRubriek(positie);
                    var viList = manueleVerworpenUitgaven.GetVerworpenUitgaven(positie);
                    viList.Clear();
                    // Clearing the collection directly raises no unlink event, so the
                    // other-sections plan does not follow this change. A section unknown to the
                    // plan throws KeyNotFoundException.
                    mappings[positie].Clear();
                    foreach (var gbr in verworpenUitgave.Value)
                    {
                        if (gbr.GrootboekRekeningNummer == 0)
                        {
                            viList.Add(gbr);
                        }
                        else
                        {
                            mappings[positie].Add(gbr);
                        }
                    }
                }
            }
        }
    }
}
