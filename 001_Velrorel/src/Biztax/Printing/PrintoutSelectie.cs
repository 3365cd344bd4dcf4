/*
 * Holds a set of on/off print options, each a bool property that raises PropertyChanged when set
 * so a bound view can update. BiztaxAangifte and Beknopt raise the event only when the value
 * actually changes. The other seven option setters raise it on every assignment, even when the
 * value is the same. IsBiztaxEnabled is a plain auto-property and raises no event.
 */
using System;
using System.ComponentModel;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Printing
{
    public class PrintoutSelectie : IPrintoutSelectie, INotifyPropertyChanged
    {
        private bool _biztaxAangifte;
        private bool _beknopt;
        private bool _ingevuldeBijlagen;
        private bool _verworpenUitgavenAlsKeuzeAfdruk;
        private bool _verworpenUitgaven;
        private bool _biztaxGegevens;
        private bool _uitgebreideDossierGegevens;
        private bool _memo;
        private bool _verworpenUitgavenEnkelIngevuldeDetaillijnen;

        /// <summary>
        /// Changes to this property raise no PropertyChanged, so a bound view will not refresh when
        /// it is set in code.
        /// </summary>
        public bool IsBiztaxEnabled { get; set; }




        public bool BiztaxAangifte
        {
            get { return _biztaxAangifte; }
            set
            {
                // Equality guard: assigning the current value returns early, so no event is
                // raised.
                if (value.Equals(_biztaxAangifte)) return;
                _biztaxAangifte = value;
                NotifyOfPropertyChange("BiztaxAangifte");
            }
        }

        public bool Beknopt
        {
            get { return _beknopt; }
            set
            {
                if (value.Equals(_beknopt)) return;
                _beknopt = value;
                NotifyOfPropertyChange("Beknopt");
            }
        }

        public bool IngevuldeBijlagen
        {
            get { return _ingevuldeBijlagen; }
            set
            {
                // There is no equality check here, so assigning the current value still raises
                // PropertyChanged.
                _ingevuldeBijlagen = value;
                NotifyOfPropertyChange("IngevuldeBijlagen");
            }
        }

        public bool VerworpenUitgavenAlsKeuzeAfdruk
        {
            get { return _verworpenUitgavenAlsKeuzeAfdruk; }
            set
            {
                _verworpenUitgavenAlsKeuzeAfdruk = value;
                NotifyOfPropertyChange("VerworpenUitgavenAlsKeuzeAfdruk");
            }
        }

        public bool VerworpenUitgaven
        {
            get { return _verworpenUitgaven; }
            set
            {
                _verworpenUitgaven = value;
                NotifyOfPropertyChange("VerworpenUitgaven");
            }
        }

        public bool VerworpenUitgavenEnkelIngevuldeDetaillijnen
        {
            get { return _verworpenUitgavenEnkelIngevuldeDetaillijnen; }
            // Same pattern as the setters above: store the value, then notify, with no equality
            // check.
            set { _verworpenUitgavenEnkelIngevuldeDetaillijnen = value; NotifyOfPropertyChange("VerworpenUitgavenEnkelIngevuldeDetaillijnen"); }
        }

        public bool BiztaxGegevens
        {
            get { return _biztaxGegevens; }
            set
            {
                _biztaxGegevens = value;
                NotifyOfPropertyChange("BiztaxGegevens");
            }
        }

        public bool UitgebreideDossierGegevens
        {
            get { return _uitgebreideDossierGegevens; }
            set
            {
                _uitgebreideDossierGegevens = value;
                NotifyOfPropertyChange("UitgebreideDossierGegevens");
            }
        }

        public bool Memo
        {
            get { return _memo; }
            set
            {
                _memo = value;
                NotifyOfPropertyChange("Memo");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The string passed in must match the property name exactly, or bound listeners will not
        /// refresh that property.
        /// </summary>
        private void NotifyOfPropertyChange(string property)
        {
            // Raises nothing when no handler is subscribed. The sender is this instance, and the
            // event args carry only the property name.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
