/*
 * Screen view whose ShowDialog returns a Windows Forms DialogResult.
 */
using System.Windows.Forms;

namespace Velrorel.MvvmFramework
{
    public interface IDialog : IScreenView
    {
        DialogResult ShowDialog();
    }
}
