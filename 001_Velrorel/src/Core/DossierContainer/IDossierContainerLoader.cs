namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// een container voor het saven en kunnen loaden van een
    /// velrorel dossier (metadata)
    /// </summary>
    public interface IDossierContainerLoader
    {
        void Load(IDossierContainer container, string filename);
        /// <summary>
        /// Load and Save take the same pair of arguments: a container and a file name.
        /// </summary>
        void Save(IDossierContainer container, string filename);
    }
}
