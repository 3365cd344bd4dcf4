/*
 * ShowDialog matches Form.ShowDialog(), so a WinForms Form subclass that declares this interface
 * satisfies it with the inherited method.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public interface IBugReportingForm
    {
        DialogResult ShowDialog();
    }
}
