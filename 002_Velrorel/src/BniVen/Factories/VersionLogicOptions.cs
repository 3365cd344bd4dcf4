/*
 * Lists two version logic modes: Normal and SkipOverdrachtBoekjaar.
 */
namespace Velrorel.BniVen.Factories
{
    public enum VersionLogicOptions
    {
        Normal,
        SkipOverdrachtBoekjaar
    }
}
