namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// The web addresses the "Over Velrorel" menu opens, in the language of the program.
    /// </summary>
    public static class VelrorelInfo
    {
        public static string WebsiteVelrorel => Settings.Default.velrorel_site;

        public static string WebsiteWelmeNex => Settings.Default.professional_site;
    }
}
