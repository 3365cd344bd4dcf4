/*
 * Translates each of the three Biztax modules to the metrics module of the same name.
 */
using System;
using Velrorel.Core.Domain;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;

namespace Velrorel.Biztax.GebruikStatistiek
{
    public static class BiztaxModulesExtensionMethods
    {
        /// <summary>
        /// The metrics module under which a session of this Biztax module is sent.
        /// </summary>
        public static VelrorelMetricModules ToMetricModule(this BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.Venb:
                    return VelrorelMetricModules.Venb;
                case BiztaxModules.BniVen:
                    return VelrorelMetricModules.BniVen;
                case BiztaxModules.Rpb:
                    return VelrorelMetricModules.Rpb;
                // Any other value, including an integer cast to BiztaxModules that has no name,
                // throws ArgumentOutOfRangeException carrying that value, so a new module needs
                // its own case here.
                default:
                    throw new ArgumentOutOfRangeException(nameof(module), module, null);
            }
        }
    }
}
