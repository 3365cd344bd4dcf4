namespace Velrorel.Core.Dossier
{
    public interface IDossierFile
    {
        string GetSuggestedFileName();
        bool IsLoaded { get; }
        bool IsDirty { get; set; }
        string FileName { get; set; }
        /// <summary>
        /// de volldige bestandsnaam met het pad
        /// </summary>
        string FullFileName { get; set; }
        /// <summary>
        /// System.Version compares component by component, for example 2.10 is above 2.9.
        /// </summary>
        System.Version Version { get; set; }
    }
}
