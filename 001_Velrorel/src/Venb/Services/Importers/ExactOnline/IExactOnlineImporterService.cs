/*
 * Exact Online import contract made of a void company-data import, an OnBedrijfsGegevensImported
 * event, a detail update for one company, and a balance import that returns entries for a division
 * code and year.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IExactOnlineImporterService
    {
        void ImportBedrijfsgegevens();
        void UpdateBedrijfsgegevensInDetail(ExactOnlineBedrijfsGegevens bedrijf);
        IEnumerable<ExactOnlineBalansEntry> ImportBalans(string divisionCode, int boekjaar);

        event EventHandler<BedrijfsGegevensLoadedEventArgs> OnBedrijfsGegevensImported;
    }
}
