using System.Windows;

namespace Velrorel.Rpb
{
    /// <summary>
    /// The program's start. The bootstrapper hooks itself to this application's start-up and exit.
    /// </summary>
    public partial class App : Application
    {
        private readonly RpbBootstrapper _bootstrapper;

        public App()
        {
            _bootstrapper = new RpbBootstrapper();
        }
    }
}
