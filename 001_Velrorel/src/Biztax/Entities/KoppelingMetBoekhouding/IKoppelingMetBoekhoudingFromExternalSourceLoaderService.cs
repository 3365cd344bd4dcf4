namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Loader service that retrieves the initial information from external source and adds it to the <see cref="IDossierVenb"/>.
    /// This is used whenever a user wants to import/export a dossier with the KoppelingMetBoekhouding enabled.
    /// </summary>
    /// <remarks>
    /// Used Loader instead of importer to prevent confusion with existing import logic.
    /// </remarks>
    public interface IKoppelingMetBoekhoudingFromExternalSourceLoaderService
    {
        /// <summary>
        /// Will import the given <paramref name="filename"/>
        /// </summary>
        void Import(string filename, bool fromDossierIjr);
    }
}
