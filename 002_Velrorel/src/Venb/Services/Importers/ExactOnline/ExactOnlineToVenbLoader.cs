/*
 * Builds a new corporate tax dossier from one Exact Online administration and fiscal year, and
 * starts the import of the company data in the background. LoadAll creates the dossier and fills
 * its company data and period through the mapper. It then fetches the trial balance and hands it
 * to the link service, which stores it in the dossier's ledger link. Progress lines go to Feedback
 * and the errors of the background import go to ErrorFeedback; nothing here clears either list.
 * The importer's event is passed on with this loader as its sender.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.Domain;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    /// <summary>
    /// Maakt een Venb-dossier uit Exact Online: de bedrijfsgegevens van de administratie en haar
    /// proef- en saldibalans, die als koppeling met de boekhouding wordt ingelezen.
    /// </summary>
    public class ExactOnlineToVenbLoader : IExactOnlineVenbLoader
    {
        private readonly IExactOnlineImporterService _importerService;
        private readonly IExactOnlineToVenbDossierMapper _dossierMapper;
        private readonly IKoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService _koppelingService;

        public IList<string> Feedback { get; private set; }
        public IList<string> ErrorFeedback { get; private set; }

        public event EventHandler<BedrijfsGegevensLoadedEventArgs> OnBedrijfsGegevensImported;

        public ExactOnlineToVenbLoader(IExactOnlineImporterService importerService,
            IExactOnlineToVenbDossierMapper dossierMapper,
            IKoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService koppelingService)
        {
            _importerService = importerService;
            _dossierMapper = dossierMapper;
            _koppelingService = koppelingService;
            Feedback = new List<string>();
            ErrorFeedback = new List<string>();

            // Subscribers attach to the loader rather than to the importer. The handler is read
            // into a local before the null check, the usual pattern for raising an event.
            _importerService.OnBedrijfsGegevensImported += (sender, args) =>
            {
                var handler = OnBedrijfsGegevensImported;
                if (handler != null) handler(this, args);
            };
        }

        /// <summary>
        /// Loopt op de achtergrond; een fout komt in ErrorFeedback en dan volgt geen event.
        /// </summary>
        public void LoadBedrijvenMetBoekjarenAsync()
        {
            // The task is neither awaited nor kept, so the method returns at once and an exception
            // only shows up as its message in ErrorFeedback.
            Task.Run(() =>
            {
                try
                {
                    _importerService.ImportBedrijfsgegevens();
                }
                catch (Exception x)
                {
                    ErrorFeedback.Add(x.Message);
                }
            });
        }

        public virtual DossierVenb LoadAll(ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar, Berekeningsprotocol protocol)
        {
            var dossier = new DossierVenb(protocol, new VenbFactory());
            LoadBedrijfsgegevens(dossier, bedrijfsgegevens, boekjaar);
            // Company data is mapped before the balance is loaded. The balance is then imported
            // into the dossier's own ledger link, so the returned dossier carries both.
            var balans = LoadBalans(dossier, bedrijfsgegevens, boekjaar);
            _koppelingService.Import(dossier.KoppelingMetBoekhouding, balans);
            return dossier;
        }

        public void LoadBedrijfsgegevens(Velrorel.Biztax.Entities.IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar)
        {
            _importerService.UpdateBedrijfsgegevensInDetail(bedrijfsgegevens);
            _dossierMapper.MapExactOnlineBedrijfsgegevensToVenbDossier(dossier, bedrijfsgegevens, boekjaar);
            Feedback.Add(string.Format("Bedrijfsgegevens van {0} ingelezen", bedrijfsgegevens.ExactOnlineDivision.GetCodeWithDescription));
        }

        public IEnumerable<ExactOnlineBalansEntry> LoadBalans(Velrorel.Biztax.Entities.IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar)
        {
            // Copying into a List runs the import once and gives the Count used in the feedback
            // line; for example, 412 accounts give "412 rekeningen van boekjaar …" followed by the
            // year.
            var balans = new List<ExactOnlineBalansEntry>(_importerService.ImportBalans(bedrijfsgegevens.ExactOnlineDivision.Code, boekjaar));
            Feedback.Add(string.Format("{0} rekeningen van boekjaar {1} ingelezen", balans.Count, boekjaar));
            return balans;
        }
    }
}
