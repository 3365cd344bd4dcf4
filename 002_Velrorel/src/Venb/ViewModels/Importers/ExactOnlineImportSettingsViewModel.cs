/*
 * Keeps the Exact Online company and year choice for an import and runs that import through the
 * loader. LaadBedrijven clears the state and starts an asynchronous load whose companies arrive
 * later through the loader's OnBedrijfsGegevensImported event. Set then fills Bedrijven and picks
 * the first company, and the GekozenBedrijf setter in turn picks that company's highest year.
 * Importeer reads with the chosen pair and stores either a full Dossier or, with
 * UseKoppelingImporter, balance entries for the current Dossier.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Services.Importers.ExactOnline;

namespace Velrorel.Venb.ViewModels.Importers
{
    /// <summary>
    /// Keuze van het bedrijf (de administratie) en het boekjaar in Exact Online. Voor een nieuw
    /// dossier wordt alles ingelezen; voor een koppeling met de boekhouding (UseKoppelingImporter)
    /// enkel de proef- en saldibalans.
    /// </summary>
    public class ExactOnlineImportSettingsViewModel : ToolWindowContentScreen, IExactOnlineImportSettingsViewModel
    {
        private readonly IExactOnlineVenbLoader _loader;
        private bool _useKoppelingImporter;
        private IList<ExactOnlineBedrijfsGegevens> _bedrijven;
        private ExactOnlineBedrijfsGegevens _gekozenBedrijf;
        private int _gekozenBoekjaar;

        public ExactOnlineImportSettingsViewModel(IExactOnlineVenbLoader loader)
        {
            _loader = loader;
            _bedrijven = new List<ExactOnlineBedrijfsGegevens>();
            // The asynchronous load started in LaadBedrijven reports its companies only through
            // this handler, so the subscription must exist before any load starts.
            _loader.OnBedrijfsGegevensImported += (sender, args) => Set(args.ExactOnlineBedrijfsGegevens);
        }

        public Berekeningsprotocol Berekeningsprotocol { get; set; }

        public IDossierVenb Dossier { get; private set; }

        public IList<ExactOnlineBalansEntry> ExactOnlineBalansEntries { get; private set; }

        public bool UseKoppelingImporter
        {
            get { return _useKoppelingImporter; }
            set
            {
                if (_useKoppelingImporter == value) return;
                _useKoppelingImporter = value;
                NotifyOfPropertyChange(() => UseKoppelingImporter);
            }
        }

        public IList<ExactOnlineBedrijfsGegevens> Bedrijven
        {
            get { return _bedrijven; }
            private set
            {
                _bedrijven = value;
                NotifyOfPropertyChange(() => Bedrijven);
            }
        }

        /// <summary>
        /// Een ander bedrijf kiezen kiest ook zijn laatste boekjaar.
        /// </summary>
        public ExactOnlineBedrijfsGegevens GekozenBedrijf
        {
            get { return _gekozenBedrijf; }
            set
            {
                _gekozenBedrijf = value;
                NotifyOfPropertyChange(() => GekozenBedrijf);
                NotifyOfPropertyChange(() => Boekjaren);
                // Boekjaren is notified before the year is chosen, so the view gets the new list
                // first. For example, years 2021, 2022 and 2023 select 2023; no company, or a
                // company without years, gives 0.
                GekozenBoekjaar = Boekjaren.Any() ? Boekjaren.Max() : 0;
            }
        }

        public IEnumerable<int> Boekjaren
        {
            get
            {
                return GekozenBedrijf == null
                    ? Enumerable.Empty<int>()
                    : GekozenBedrijf.ExactOnlineBoekjaren.Select(b => b.Boekjaar).ToList();
            }
        }

        public int GekozenBoekjaar
        {
            get { return _gekozenBoekjaar; }
            set
            {
                _gekozenBoekjaar = value;
                NotifyOfPropertyChange(() => GekozenBoekjaar);
            }
        }

        public void Set(IEnumerable<ExactOnlineBedrijfsGegevens> bedrijfsgegevens)
        {
            // An empty list leaves GekozenBedrijf null, and its setter then sets the year to 0.
            Bedrijven = bedrijfsgegevens.ToList();
            GekozenBedrijf = Bedrijven.FirstOrDefault();
        }

        /// <summary>
        /// Leest het gekozen bedrijf en boekjaar in: een heel dossier, of voor een koppeling enkel
        /// de balans.
        /// </summary>
        public void Importeer()
        {
            // Without a company nothing is read and the earlier results stay as they are.
            // ExactOnlineImporterViewModel then closes with false when Dossier is still null.
            if (GekozenBedrijf == null) return;

            // Each call sets only one of the two results; the other keeps its previous value until
            // Reset.
            if (UseKoppelingImporter)
                ExactOnlineBalansEntries = _loader.LoadBalans(Dossier, GekozenBedrijf, GekozenBoekjaar).ToList();
            else
                Dossier = _loader.LoadAll(GekozenBedrijf, GekozenBoekjaar, Berekeningsprotocol);
        }

        public void LaadBedrijven()
        {
            // The old list and choice are cleared first, so nothing stale shows while the new
            // companies load. The call returns before they arrive.
            Reset();
            _loader.LoadBedrijvenMetBoekjarenAsync();
        }

        public void Reset()
        {
            Bedrijven = new List<ExactOnlineBedrijfsGegevens>();
            // Going through the setter also resets the chosen year to 0.
            GekozenBedrijf = null;
            Dossier = null;
            ExactOnlineBalansEntries = null;
        }
    }
}
