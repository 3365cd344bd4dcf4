/*
 * Holds two process-wide, lazily initialized values. The first is the default
 * IGemeenteBelastingService, built from three providers on first read and reused afterwards. The
 * second is a flag telling whether the DBF-based Cnaw source can be read, which the SQL Compact
 * adapter checks before calling it.
 */
using System;
using WelmeNex.Velrorel.Utility;
using Velrorel.FileManagement.Providers;
using Velrorel.FileManagement.Providers.PB;

namespace WelmeNex.Velrorel.FileManagement
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GemeenteBelastingService
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static IGemeenteBelastingService _delegate = null;

        private GemeenteBelastingService()
        {
        }

        public static IGemeenteBelastingService Default
        {
            get
            {
                if (_delegate == null)
                {
                    _delegate =
                        new PersonenBelastingProvider(
                            new LandenMetEnZonderVerdragProvider(),
                            new ControlekantoorInfoProvider(),
                            new PostcodeGemeentePctAjrProvider());
                }
                return _delegate;
            }
        }

        private static bool? _isCnawSupported = null;

        public static bool isCnawSupported
        {
            get {
                if (_isCnawSupported == null)
                {
                    try
                    {
                        // Support is found by trying a real read with sort 9; any exception marks
                        // it unsupported for the rest of the process, and the exception is logged
                        // only when Settings.Default.Ontwikkelaar is set.
                        new DbfConnection().CnawBestand(9);
                        _isCnawSupported = true;
                    }
                    catch(Exception e)
                    {
                        if (Settings.Default.Ontwikkelaar) logger.FatalException("cnaw unsupported", e);
                        _isCnawSupported = false;
                    }
                }
                return _isCnawSupported.Value;
            }
        }
    }
}
