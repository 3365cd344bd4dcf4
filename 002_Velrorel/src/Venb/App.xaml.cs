using System.Windows;

namespace Velrorel.Venb
{
    /// <summary>
    /// The program's start. The bootstrapper hooks itself to this application's start-up and exit.
    /// </summary>
    public partial class App : Application
    {
        private readonly VenbBootstrapper _bootstrapper;

        public App()
        {
            _bootstrapper = new VenbBootstrapper();
        }
    }
}
