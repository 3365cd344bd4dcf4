/*
 * Collects usage statistics for one dossier session and hands each finished context to
 * UsageStatsProcessor. Start creates a ContextBuilder with a running "sessie" timer. While that
 * builder exists, screen activation events and accounting-link events add counters, timers and
 * data to it. Save and End close the context, build it and send it with the current dossier id and
 * module; Save also restarts the session timer so collection continues. Dispose unsubscribes from
 * the static events and briefly waits for the last send.
 */
using NLog;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.ViewModels;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;
using System;
using System.Threading.Tasks;
using Velrorel.Core.Domain;
using Velrorel.Core.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;

namespace Velrorel.Biztax.GebruikStatistiek
{
    public class BiztaxUsageSessionBuilder : IUsageSessionBuilder, IDisposable
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Null until Start is called; Save, End and every event handler do nothing while it is
        /// null.
        /// </summary>
        public ContextBuilder Context { get; private set; }

        /// <summary>
        /// Only the most recent ProcessAsync task is kept, so Dispose waits on that one alone.
        /// </summary>
        private Task _lastTask; 

        private readonly UsageStatsProcessor _usageStatsProcessor;
        private readonly IBiztaxDossierService _dossierService;

        public BiztaxUsageSessionBuilder(UsageStatsProcessor usageStatsProcessor, IBiztaxDossierService dossierService)
        {
            _usageStatsProcessor = usageStatsProcessor;
            _dossierService = dossierService;

            // When statistics are off, the constructor does not subscribe, so no screen or
            // accounting-link events reach this instance.
            if (WelmeNex.Velrorel.Utility.Settings.Default.CollectUsageStatistics)
            {
                Attach();
            }
        }

        public void Start()
        {
            // Replaces any existing context without sending it, so callers must End the old one
            // first.
            Context = new ContextBuilder("dossier");
            Context.RecordTimer("sessie");
        }

        public void Save()
        {
            if (Context != null)
            {
                Context.End();
                var context = Context.Build();
                Process(context);
                // Restarts the "sessie" timer on the same builder so timing continues after a
                // save.
                Context.RecordTimer("sessie");
            }
        }

        public void End()
        {
            if (Context != null)
            {
                Context.End();
                var context = Context.Build();
                Process(context);
            }
        }

        public void Attach()
        {
            HoofdschermViewModel.OnScreenActivated += HoofdschermViewModelOnOnScreenActivated;
            HoofdschermViewModel.OnScreenDeactivated += HoofdschermViewModelOnOnScreenDeactivated;
            KoppelingBoekhoudingEvents.OnKoppelingMetBoekhouding += BoekhoudingGekoppeld;
        }

        public void Dispose()
        {
            HoofdschermViewModel.OnScreenActivated -= HoofdschermViewModelOnOnScreenActivated;
            HoofdschermViewModel.OnScreenDeactivated -= HoofdschermViewModelOnOnScreenDeactivated;
            KoppelingBoekhoudingEvents.OnKoppelingMetBoekhouding -= BoekhoudingGekoppeld;

            // Waits only while the task reports Running, up to UsageStatsTimeoutInSeconds; on
            // timeout it just logs and lets disposal finish.
            if (_lastTask?.Status == TaskStatus.Running)
            {
                bool hasExited = _lastTask.Wait(TimeSpan.FromSeconds(WelmeNex.Velrorel.Utility.Settings.Default.UsageStatsTimeoutInSeconds));
                if (!hasExited)
                {
                    Logger.Info("Send stats failed: not finished within given interval");
                }
            }
        }

        private void HoofdschermViewModelOnOnScreenActivated(object sender, ActiveScreenEventArgs e)
        {
            string name = e.Name;
            Context?.IncrementCounter(name);
            Context?.RecordTimer(name);
        }

        private void HoofdschermViewModelOnOnScreenDeactivated(object sender, ActiveScreenEventArgs e)
        {
            Context?.StopTimer(e.Name);
        }

        private void BoekhoudingGekoppeld(object sender, KoppelingEventArgs e)
        {
            // A KoppelingsMethode value M is counted under the name kb_via_M.
            Context?.IncrementCounter($"kb_via_{e.KoppelingsMethode}");
            Context?.AddData("kb_producent", e.SoftwareProducer);
        }

        private void Process(Context context)
        {
            // The dossier id and module are read at send time, not when the session started.
            string dossierId = _dossierService.DossierId;
            BiztaxModules currentModule = _dossierService.Module;

            _lastTask = _usageStatsProcessor.ProcessAsync(dossierId, currentModule.ToMetricModule(), context);
        }
    }
}
