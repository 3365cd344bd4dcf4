/*
 * Loads Exact Online companies and balances for VenB and collects messages in two lists, Feedback
 * and ErrorFeedback. LoadAll returns a DossierVenb for a company, year and protocol.
 * LoadBedrijfsgegevens and LoadBalans instead take an existing dossier.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.Domain;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;
using Velrorel.Venb.Entities;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IExactOnlineVenbLoader
    {
        IList<string> Feedback { get; }
        IList<string> ErrorFeedback { get; }

        void LoadBedrijvenMetBoekjarenAsync();

        event EventHandler<BedrijfsGegevensLoadedEventArgs> OnBedrijfsGegevensImported;
        /// <summary>
        /// The Count attribute from the usage-statistics namespace tags LoadAll with the key
        /// import_exactonline.
        /// </summary>
        [Count("import_exactonline")]
        DossierVenb LoadAll(ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar, Berekeningsprotocol protocol);
        /// <summary>
        /// IDossierVenb is written with its namespace, Velrorel.Biztax.Entities, which this file
        /// does not import.
        /// </summary>
        void LoadBedrijfsgegevens(Velrorel.Biztax.Entities.IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar);
        IEnumerable<ExactOnlineBalansEntry> LoadBalans(Velrorel.Biztax.Entities.IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsgegevens, int boekjaar);
    }
}
