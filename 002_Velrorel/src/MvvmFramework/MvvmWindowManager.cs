using System.Windows.Forms;

namespace Velrorel.MvvmFramework
{
    public static class MvvmWindowManager
    {
        /// <summary>
        /// Shows the view as a modal dialog, its controls first filled from the view model.
        /// </summary>
        public static DialogResult ShowDialog(IDialog dialog)
        {
            dialog.UpdateBindings();
            return dialog.ShowDialog();
        }
    }
}
