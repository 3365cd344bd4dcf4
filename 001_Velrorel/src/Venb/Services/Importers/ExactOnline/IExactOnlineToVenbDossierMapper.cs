/*
 * Maps Exact Online company data for a year onto a dossier passed in; the method returns void, so
 * the dossier is what it acts on.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IExactOnlineToVenbDossierMapper
    {
        void MapExactOnlineBedrijfsgegevensToVenbDossier(IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsGegevens, int boekjaar);
    }
}
