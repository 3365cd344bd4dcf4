/*
 * Collects a usage statistic for one module and dossier and hands it to an
 * IGebruikstatistiekService on a started task. When Settings.Default.CollectUsageStatistics is
 * off, ProcessAsync returns an empty started task and sends nothing. Otherwise the task builds a
 * UsageStat from the module, dossier id and context. It adds an anonymised and encrypted copy of
 * the container when that container has entries, then adds host environment info and calls
 * Process.
 */
using System;
using System.Threading.Tasks;
using NLog;
using Velrorel.Core.DossierContainer;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;
using System.Linq;

namespace Velrorel.Core.GebruikStatistiek
{
    public class UsageStatsProcessor
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly IGebruikstatistiekService _statService;
        private readonly IDossierAnonimizer _anonimizer;
        private readonly DossierContainerEncryptedLoader _dossierEncryptor;

        public UsageStatsProcessor(IGebruikstatistiekService statService, 
            IDossierAnonimizer anonimizer)
        {
            _statService = statService;
            _anonimizer = anonimizer;
            _dossierEncryptor = new DossierContainerEncryptedLoader();
        }

        /// <summary>
        /// The container is only read inside the task, which may run after this method has
        /// returned, so the caller's object is used later.
        /// </summary>
        public Task ProcessAsync(string dossierId, VelrorelMetricModules module, 
            Context context, IDossierContainer container=null)
        {
            if (!Settings.Default.CollectUsageStatistics)
            {
                // quick work around to return an ended task
                Task task = new Task(() => { });
                task.Start();
                return task;
            }
            
            var result = new Task(() =>
                    {
                        var usageStat = UsageStat.Create(module, dossierId)
                            .AddContext(context);
                        if (container != null && container.Entries.Any())
                        {
                            string encDossierBase64String = CreateAnonimizedSofDossier(container, dossierId);
                            usageStat.AddDossierData(encDossierBase64String);
                        }
                        usageStat.AddHostEnvInfoContext();
                        try
                        {
                            // Exceptions from Process are logged and swallowed, so the returned
                            // task does not fault because of the statistics service.
                            _statService.Process(usageStat);
                        }
                        catch (Exception ex)
                        {
                            Logger.Info(ex);
                        }

                    });
            result.Start();
            return result;
        }

        private string CreateAnonimizedSofDossier(IDossierContainer container, string dossierId)
        {
            string encDossierBase64String;
            // Encryption runs only when Anonimize finished without throwing. On failure the out
            // value is the exception text, and that text is returned and attached as dossier data
            // instead.
            if (TryAnonimize(container, dossierId, out encDossierBase64String))
            {
                encDossierBase64String = _dossierEncryptor.SaveToBase64String(container);
            }
            return encDossierBase64String;
        }

        private bool TryAnonimize(IDossierContainer dossierContainer, string dossierId, out string errorMsg)
        {
            try
            {
                _anonimizer.Anonimize(dossierContainer, dossierId);
                errorMsg = null;
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.ToString();
                return false;
            }
        }
    }
}
