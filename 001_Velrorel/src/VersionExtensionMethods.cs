using System;

public static class VersionExtensionMethods
{
    /// <summary>
    /// <para> Vergelijkt een Mayor en een Minor, een Build en een Revision (Major.Minor.Build.Revision) niet omdat in een release versie Build en Revision op -1 staan</para> 
    /// </summary>
    public static bool IsSameAsReleaseVersion(this Version current, Version assembly)
    {
        // Mayor ok?
        if (current.Major != assembly.Major) return false;

        // Minor ok?:
        if (current.Minor != assembly.Minor) return false;
        return true;
    }

    /// <summary>
    /// Controleert of de huidige (ge) versie later is gemaakt dan een andere versie
    /// </summary>
    public static bool IsMoreRecentThan(this Version version, Version otherVersion)
    {
        // Build and Revision are ignored, so 5.2.9 is not more recent than 5.2.1, while 5.3.0 is
        // more recent than 5.2.9.
        if (version.Major == otherVersion.Major)
        {
            return version.Minor > otherVersion.Minor;
        }

        return version.Major > otherVersion.Major;
    }
}
