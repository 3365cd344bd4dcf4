/*
 * Chooses an application window size from the primary screen. Screenresolution is a width/height
 * pair with value equality that is set only in its constructor. The service returns the 1366×768
 * optimal size when the screen reaches it in both dimensions, and 1024×768 otherwise.
 */
namespace Velrorel.Core.WPF.Services
{
    using System.Windows;

    public class Screenresolution
    {
        public Screenresolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Height { get; private set; }
        public int Width { get; private set; }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance even with equal dimensions.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Screenresolution)obj);
        }

        protected bool Equals(Screenresolution other)
        {
            return Height == other.Height && Width == other.Width;
        }

        public override int GetHashCode()
        {
            // Multiplying Height by 397 and XOR-ing with Width mixes both dimensions; unchecked
            // lets a large product wrap instead of throwing.
            unchecked
            {
                return (Height*397) ^ Width;
            }
        }
    }

    public class ScreenresolutionService
    {
        public Screenresolution OptimalResolution { get; private set; }
        public Screenresolution BackupResolution { get; private set; }

        public ScreenresolutionService()
        {
            OptimalResolution = new Screenresolution(1366, 768);
            BackupResolution = new Screenresolution(1024, 768);
        }

        public Screenresolution GetPrimaryScreenResolution()
        {
            // SystemParameters reports doubles in device-independent units, and the cast truncates
            // any fraction.
            var height = (int) SystemParameters.PrimaryScreenHeight;
            var width = (int) SystemParameters.PrimaryScreenWidth;

            return new Screenresolution(width, height);
        } 

        public Screenresolution GetIdealApplicationResolution()
        {
            var resolution = GetPrimaryScreenResolution();

            // Both dimensions must reach the optimum. For example, a 1280×1024 screen fails on
            // width and gets 1024×768, which is also returned for screens smaller than that.
            if (resolution.Width >= OptimalResolution.Width &&
                resolution.Height >= OptimalResolution.Height)
            {
                return OptimalResolution;
            }

            return BackupResolution;
        }
    }
}
