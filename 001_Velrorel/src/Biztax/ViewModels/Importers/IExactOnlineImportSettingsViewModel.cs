using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Importers;

public interface IExactOnlineImportSettingsViewModel : IToolWindowContentScreen
{
    Berekeningsprotocol Berekeningsprotocol { get; set; }

    IDossierVenb Dossier { get; }

    void Set(IEnumerable<ExactOnlineBedrijfsGegevens> bedrijfsgegevens);

    bool UseKoppelingImporter { get; set; }

    IList<ExactOnlineBalansEntry> ExactOnlineBalansEntries { get; }

    /// <summary>
    /// Reset stands apart from Set, so settings can be cleared without passing new company data.
    /// </summary>
    void Reset();

    /// <summary>
    /// Starts from a reset screen and fetches the companies with their financial years; they
    /// arrive later through Set.
    /// </summary>
    void LaadBedrijven();

    /// <summary>
    /// Reads the chosen company and year: the whole dossier, or with UseKoppelingImporter the
    /// trial balance only. Without a chosen company nothing is read.
    /// </summary>
    void Importeer();
}
