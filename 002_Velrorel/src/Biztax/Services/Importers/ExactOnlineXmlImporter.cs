/*
 * Sits between callers and one data service. LogIn signs the service in. LoadAdministrations reads
 * the divisions listing and then switches the session to each division in turn to read its
 * parameters. LoadBalans downloads and converts one division's balance for a year. The data
 * service's requests depend on the session that LogIn sets up.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Biztax.Services.Importers
{
    /// <summary>
    /// Runs the data service and turns its replies into entities.
    /// </summary>
    public class ExactOnlineXmlImporter : IExactOnlineXmlImporter
    {
        private readonly IExactOnlineImportDataService _dataService;
        private readonly IExactOnlineImportDataConverter _converter;

        /// <summary>
        /// Read live from the data service, which replaces the list on each RequestBalans, so read
        /// it after LoadBalans.
        /// </summary>
        public IList<ExactOnlineMessage> Messages
        {
            get { return _dataService.Messages; }
        }

        public string BalansXml
        {
            get { return _dataService.BalansXml; }
        }

        public ExactOnlineXmlImporter(IExactOnlineImportDataService dataService, IExactOnlineImportDataConverter converter)
        {
            _dataService = dataService;
            _converter = converter;
        }

        public bool LogIn(ExactOnlineAccount accountInfo)
        {
            return _dataService.LogIn(accountInfo);
        }

        /// <summary>
        /// Switches to each division in turn to read its parameters (the balance years on offer).
        /// </summary>
        public IList<ExactOnlineDivision> LoadAdministrations()
        {
            var divisions = _converter.ReadAdministrations(_dataService.RequestAdministrations());
            foreach (var division in divisions)
            {
                // The switch must come before the parameters request, because the parameters are
                // read for the session's current division.
                _dataService.SetAdministration(division);
                // This fills the same division objects that are returned; afterwards the session
                // stays on the last division in the list.
                division.Parameters = _converter.ReadParameters(_dataService.RequestParameters());
            }
            return divisions;
        }

        public IList<ExactOnlineBalansEntry> LoadBalans(ExactOnlineDivision division, string boekjaar)
        {
            // boekjaar is used twice: in the Params_Year query and again to choose which lines the
            // converter keeps.
            return _converter.ReadBalans(_dataService.RequestBalans(boekjaar, division), boekjaar);
        }
    }
}
