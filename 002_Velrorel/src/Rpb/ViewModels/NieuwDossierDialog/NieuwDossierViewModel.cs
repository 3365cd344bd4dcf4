/*
 * Lets the user pick the calculation protocol for a new dossier through two flags that behave like
 * radio buttons. The change handler clears the other flag when one is set, and switches the 2019
 * reform back on when both end up false. DossierAanmaken maps the flag to Berekeningsprotocol and
 * closes the window with a positive result.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Domain;
using Velrorel.Core.Extensions;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Rpb.ViewModels.NieuwDossierDialog
{
    public class NieuwDossierViewModel : Screen, IToolWindowContentScreen
    {
        bool _hervormingVanaf2019 = true;
        bool _oudSysteem;

        public Berekeningsprotocol Berekeningsprotocol { get; private set; }
        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;

        public bool HervormingVanaf2019
        {
            get => _hervormingVanaf2019;
            set
            {
                // The equality check stops the flag pair from re-raising change notifications back
                // and forth.
                if (value == _hervormingVanaf2019) return;
                _hervormingVanaf2019 = value;
                NotifyOfPropertyChange(() => HervormingVanaf2019);
            }
        }

        public bool OudSysteem
        {
            get => _oudSysteem;
            set
            {
                if (value == _oudSysteem) return;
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
               // Clearing OudSysteem while HervormingVanaf2019 is false leaves both false, so this
               // sets HervormingVanaf2019 back to true and neither option stays unselected.
               if (!HervormingVanaf2019 && !OudSysteem)
               {
                   HervormingVanaf2019 = true;
               }
           };
        }

        public void DossierAanmaken()
        {
            if (HervormingVanaf2019)
            {
                Berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
            }
            // Checked after the reform flag, so OudSysteem would win if both were true.
            if (OudSysteem)
            {
                Berekeningsprotocol = Berekeningsprotocol.OudSysteem;
            }
            Close(true);
        }

        private void Close(bool? result)
        {
            // Listeners are told first, then the screen itself closes with the same result.
            OnToolWindowTryClosing.SafeInvoke(this, new ToolWindowContentScreenCloseEventArgs(result));
            TryClose(result);
        }
    }
}
