using Velrorel.Biztax.Services.Commands;

namespace Velrorel.Biztax.ViewModels.Toolbar
{
    /// <summary>
    /// Right part of the Venb toolbar: the common buttons and the take-over of filled-in annexes
    /// from another dossier.
    /// </summary>
    public class ToolbarRightVenbViewModel : ToolbarRightViewModel
    {
        private readonly IVelrorelCommandsVenb _commands;

        public ToolbarRightVenbViewModel(IVelrorelCommandsVenb commands)
            : base(commands, commands)
        {
            _commands = commands;
        }

        public void OvernameIngevuldeBijlagen()
        {
            _commands.ShowOvernameIngevuldeBijlagen();
        }
    }
}
