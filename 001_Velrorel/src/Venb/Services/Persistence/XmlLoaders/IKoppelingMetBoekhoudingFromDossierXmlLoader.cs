/*
 * Dossier XML loader that also exposes an accounting link. SetAangifte supplies an
 * AangifteManager, and HasKoppelingMetBoekhouding goes with the KoppelingMetBoekhouding property.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public interface IKoppelingMetBoekhoudingFromDossierXmlLoader : IDossierXmlLoader
    {
        void SetAangifte (AangifteManager aangifteManager);

		bool HasKoppelingMetBoekhouding { get; }

		IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; }
    }
}
