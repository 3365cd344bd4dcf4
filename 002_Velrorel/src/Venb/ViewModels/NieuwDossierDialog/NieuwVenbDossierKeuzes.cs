/*
 * Four dossier choices: Nieuw is 0 and therefore the default, and the three Importeren members are
 * 1 to 3.
 */
namespace Velrorel.Venb.ViewModels.NieuwDossierDialog
{
    public enum NieuwVenbDossierKeuzes
    {
        Nieuw = 0,
        ImporterenExactOnline = 1,
        ImporterenAdsolut = 2,
        ImporterenBiztax = 3
    }
}
