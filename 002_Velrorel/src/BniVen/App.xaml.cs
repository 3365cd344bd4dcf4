using System.Windows;

namespace Velrorel.BniVen
{
    /// <summary>
    /// The program's start. The bootstrapper hooks itself to this application's start-up and exit.
    /// </summary>
    public partial class App : Application
    {
        private readonly BniVenBootstrapper _bootstrapper;

        public App()
        {
            _bootstrapper = new BniVenBootstrapper();
        }
    }
}
