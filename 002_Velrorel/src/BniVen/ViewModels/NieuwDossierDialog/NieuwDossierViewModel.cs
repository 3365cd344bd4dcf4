/*
 * Lets the user pick the calculation protocol for a new dossier through two options, of which
 * exactly one stays on. A PropertyChanged handler enforces this: switching one on switches the
 * other off, and if both end up off, HervormingVanaf2019 is switched back on. DossierAanmaken
 * turns the chosen option into Berekeningsprotocol, raises OnToolWindowTryClosing and closes with
 * a true result.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.BniVen.ViewModels.NieuwDossierDialog
{
    public class NieuwDossierViewModel : Screen, IToolWindowContentScreen
    {
        public Velrorel.Core.Domain.Berekeningsprotocol Berekeningsprotocol { get; private set; }

        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;

        /// <summary>
        /// Starts true, so the dialog opens with the reform option selected and the one-option rule
        /// already met.
        /// </summary>
        private bool _hervormingVanaf2019 = true;
        private bool _oudSysteem;

        public bool HervormingVanaf2019
        {
            get
            {
                return _hervormingVanaf2019;
            } 
            set
            {
                if (value.Equals(_hervormingVanaf2019)) return;
                _hervormingVanaf2019 = value;
                NotifyOfPropertyChange(() => HervormingVanaf2019);
            }
        }

        public bool OudSysteem
        {
            get
            {
                return _oudSysteem;
            }
            set
            {
                if (value.Equals(_oudSysteem)) return;
                _oudSysteem = value;
                NotifyOfPropertyChange(() => OudSysteem);
            }
        }

        public NieuwDossierViewModel()
        { 
            PropertyChanged += (sender, args) =>
                                   {
                                       switch (args.PropertyName)
                                       {
                                           case "HervormingVanaf2019":
                                               if (HervormingVanaf2019)
                                               {
                                                   OudSysteem = false;
                                               }
                                               break;
                                           case "OudSysteem":
                                               if (OudSysteem)
                                               {
                                                   HervormingVanaf2019 = false;
                                               }
                                               break;
                                       }
                                       // Runs after either case, so clearing the last remaining
                                       // option is undone. Example: OudSysteem is on and the user
                                       // turns it off, leaving both false, so HervormingVanaf2019
                                       // becomes true. That change re-enters this handler, whose
                                       // OudSysteem = false is a no-op because the value is
                                       // already false.
                                       if (!HervormingVanaf2019 && !OudSysteem)
                                       {
                                           HervormingVanaf2019 = true;
                                       }
                                   };
        }

        public void DossierAanmaken()
        {
            // The handler keeps at most one option on, so only one branch applies. If both were
            // on, OudSysteem would win because its branch runs last.
            if (HervormingVanaf2019)
            {
                Berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
            }
            if (OudSysteem)
            {
                Berekeningsprotocol = Berekeningsprotocol.OudSysteem;
            }
            Close(true);
        }

        /// <summary>
        /// Listeners of OnToolWindowTryClosing are told before TryClose runs, and they receive the
        /// same result.
        /// </summary>
        private void Close(bool? result)
        {
            if (OnToolWindowTryClosing != null)
                OnToolWindowTryClosing(this, new ToolWindowContentScreenCloseEventArgs(result));
            TryClose(result);
        }
    }
}
