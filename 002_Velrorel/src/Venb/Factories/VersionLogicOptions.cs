namespace Velrorel.Venb.Factories
{
    /// <summary>
    /// Steers VersionLogicFactory: SkipOverdrachtBoekjaar loads a dossier without taking data over
    /// from the previous year. Normal is 0, so an unset value means Normal.
    /// </summary>
    public enum VersionLogicOptions
    {
        Normal,
        SkipOverdrachtBoekjaar
    }
}
