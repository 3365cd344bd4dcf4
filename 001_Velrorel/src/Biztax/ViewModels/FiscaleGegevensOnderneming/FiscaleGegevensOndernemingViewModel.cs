/*
 * Groups the five sections of the company's fiscal data screen. The constructor stores each
 * injected view model in a property the view binds to, and Description returns a fixed Dutch
 * title. No argument is checked, so a null argument leaves that section null.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class FiscaleGegevensOndernemingViewModel : Screen, IFiscaleGegevensOndernemingViewModel
    {
        public string Description
        {
            get
            {
                return "Fiscale gegevens van de onderneming";
            }
        }

        public IInlichtingenHuidigBoekjaarViewModel InlichtingenHuidigBoekjaar { get; private set; }
        public IInlichtingenOprichtingViewModel InlichtingenOprichting { get; private set; }
        public IVoorafbetalingenViewModel Voorafbetalingen { get; private set; }
        public IBelastbareGrondslagViewModel BelastbareGrondslag { get; private set; }
        
        /// <summary>
        /// Unlike the other four sections, this one has a public setter and can be replaced after
        /// construction, though replacing it raises no change notification.
        /// </summary>
        public IBelastingTeBetalenViewModel BelastingTeBetalen { get; set; }

        public FiscaleGegevensOndernemingViewModel(
            IInlichtingenHuidigBoekjaarViewModel inlichtingenHuidigBoekjaar,
            IInlichtingenOprichtingViewModel inlichtingenOprichting,
            IVoorafbetalingenViewModel voorafbetalingen,
            IBelastbareGrondslagViewModel belastbareGrondslag,
        IBelastingTeBetalenViewModel belastingTeBetalen)
        {
            InlichtingenHuidigBoekjaar = inlichtingenHuidigBoekjaar;            
            InlichtingenOprichting = inlichtingenOprichting;
            Voorafbetalingen = voorafbetalingen;
            BelastbareGrondslag = belastbareGrondslag;
            BelastingTeBetalen = belastingTeBetalen;
        }
    }        
}
