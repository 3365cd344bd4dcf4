/*
 * A Castle DynamicProxy interceptor that turns usage-statistics attributes on a called method into
 * calls on the shared IUsageSessionBuilder. Methods without any of the five attributes pass
 * straight through, and so do all calls when collection is switched off. Otherwise the attribute
 * blocks run in a fixed order, each doing its work before or after the single Proceed.
 */
using Castle.DynamicProxy;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;


namespace Velrorel.Biztax.GebruikStatistiek
{
    public class UsageStatsInterceptor : IInterceptor
    {
        private readonly IUsageSessionBuilder _sessionBuilder;

        /// <summary>
        /// Read once at construction, so a later change to the setting has no effect on this
        /// instance.
        /// </summary>
        private bool _noStatCollection;

        public UsageStatsInterceptor(IUsageSessionBuilder sessionBuilder)
        {
            _sessionBuilder = sessionBuilder;
            _noStatCollection = !WelmeNex.Velrorel.Utility.Settings.Default.CollectUsageStatistics;
        }

        private static bool ShouldIntercept(IInvocation invocation)
        {
            return invocation.HasAttributeOnMethod<Timed>()
                   || invocation.HasAttributeOnMethod<Count>()
                   || invocation.HasAttributeOnMethod<NewUsageSession>()
                   || invocation.HasAttributeOnMethod<SaveDossier>()
                   || invocation.HasAttributeOnMethod<ExitApplication>();
        }

        /// <summary>
        /// The checks below are not exclusive. A method with several of these attributes still calls
        /// Proceed only once, in the first matching block.
        /// </summary>
        public void Intercept(IInvocation invocation)
        {
            if (_noStatCollection || !ShouldIntercept(invocation))
            {
                invocation.Proceed();
                return;
            }

            bool proceeded = false;

            // The previous session is sent before the new one starts, and the method then runs
            // inside the new session.
            if (invocation.HasAttributeOnMethod<NewUsageSession>())
            {
                if (_sessionBuilder.Context != null)
                {
                    _sessionBuilder.End();
                }

                _sessionBuilder.Start();
                if (!proceeded) { invocation.Proceed(); proceeded = true; }
            }

            if (invocation.HasAttributeOnMethod<SaveDossier>())
            {
                // Save runs after the method returns, so anything recorded during the call is
                // included in what is sent.
                if (!proceeded) { invocation.Proceed(); proceeded = true; }
                _sessionBuilder.Save(); 
            }

            if (invocation.HasAttributeOnMethod<ExitApplication>())
            {
                // The session is sent before the exit method runs.
                _sessionBuilder.End();
                if (!proceeded) { invocation.Proceed(); proceeded = true; }
            }

            if (invocation.HasAttributeOnMethod<Count>())
            {
                _sessionBuilder.Context?.IncrementCounter(invocation.GetAttributeOnMethod<Count>().Name);
                if (!proceeded) { invocation.Proceed(); proceeded = true; }
            }

            // The timer wraps Proceed only if no earlier block has already proceeded; if Count is
            // also present, Proceed has already run, so the timer spans none of the call.
            if (invocation.HasAttributeOnMethod<Timed>())
            {
                string timedName = invocation.GetAttributeOnMethod<Timed>().Name;
                _sessionBuilder.Context?.RecordTimer(timedName);
                if (!proceeded) { invocation.Proceed(); proceeded = true; }
                _sessionBuilder.Context?.StopTimer(timedName);
            }
        }
    }
}
