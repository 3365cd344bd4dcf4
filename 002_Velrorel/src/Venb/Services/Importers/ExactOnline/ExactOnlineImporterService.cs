using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    /// <summary>
    /// Haalt via de XML-diensten van Exact Online de administraties (met hun bedrijfsgegevens en
    /// boekjaren) en de proef- en saldibalans op. Het adres is het EndPoint van de connector; elke
    /// aanvraag vraagt daar een token.
    /// </summary>
    public class ExactOnlineImporterService : IExactOnlineImporterService
    {
        private readonly IExactOnlineConnector _connector;

        public event EventHandler<BedrijfsGegevensLoadedEventArgs> OnBedrijfsGegevensImported;

        public ExactOnlineImporterService(IExactOnlineConnector connector)
        {
            _connector = connector;
        }

        private ExactOnlineXmlClient CreateClient()
        {
            return new ExactOnlineXmlClient(_connector.EndPoint, _connector.GetAccessToken, new ExactOnlineWebserviceData(_connector.EndPoint));
        }

        /// <summary>
        /// Elke administratie wordt een bedrijf met haar gegevens en boekjaren; het resultaat komt
        /// via OnBedrijfsGegevensImported.
        /// </summary>
        public void ImportBedrijfsgegevens()
        {
            var client = CreateClient();
            var bedrijven = new List<ExactOnlineBedrijfsGegevens>();
            foreach (var division in client.GetDivisions())
            {
                var bedrijf = new ExactOnlineBedrijfsGegevens();
                bedrijf.Set(division, client.GetAdministrations(division.Code), client.RequestBoekjaren(division.Code));
                bedrijven.Add(bedrijf);
            }

            var handler = OnBedrijfsGegevensImported;
            if (handler != null) handler(this, new BedrijfsGegevensLoadedEventArgs(bedrijven));
        }

        /// <summary>
        /// Leest de bedrijfsgegevens en boekjaren van de administratie opnieuw in.
        /// </summary>
        public void UpdateBedrijfsgegevensInDetail(ExactOnlineBedrijfsGegevens bedrijf)
        {
            var client = CreateClient();
            var code = bedrijf.ExactOnlineDivision.Code;
            bedrijf.Set(bedrijf.ExactOnlineDivision, client.GetAdministrations(code), client.RequestBoekjaren(code));
        }

        public IEnumerable<ExactOnlineBalansEntry> ImportBalans(string divisionCode, int boekjaar)
        {
            return CreateClient().RequestBalans(boekjaar.ToString(), divisionCode);
        }
    }
}
