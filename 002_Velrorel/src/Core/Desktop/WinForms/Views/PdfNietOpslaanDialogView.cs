/*
 * Shows the name of the PDF that could not be saved and lets the user choose another file, retry
 * or give up, each through the attached PdfNietOpslaanDialogViewModel. AttachViewModel must come
 * before the form is shown, since every handler dereferences _viewModel. UpdateBindings fills the
 * text box, and the caller reads the outcome from DialogResult.
 */
using System.Windows.Forms;
using Velrorel.Core.Desktop.WinForms.ViewModels;
using Velrorel.MvvmFramework;

namespace Velrorel.Core.Desktop.WinForms.Views
{
    /// <summary>
    /// View of PdfNietOpslaanDialogViewModel. It closes with OK when the PDF was saved, No when
    /// saving failed again, and Cancel when the user gives up.
    /// </summary>
    public class PdfNietOpslaanDialogView : Form, IDialog
    {
        private readonly TextBox _bestandsnaam;
        private PdfNietOpslaanDialogViewModel _viewModel;

        public PdfNietOpslaanDialogView()
        {
            Text = "PDF niet opgeslagen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var panel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            var uitleg = new Label { AutoSize = true, Text = "Het bestand kon niet worden opgeslagen. Is het nog geopend in een ander programma?" };
            // Read-only, so the name changes only through the Andere map button.
            _bestandsnaam = new TextBox { Width = 400, ReadOnly = true };
            var andereMap = new Button { Text = "Andere map...", AutoSize = true };
            var opnieuw = new Button { Text = "Opnieuw opslaan", AutoSize = true };
            var annuleren = new Button { Text = "Annuleren", AutoSize = true, DialogResult = DialogResult.Cancel };
            andereMap.Click += (sender, args) =>
            {
                _viewModel.SelecteerAndereMap();
                // The view does not listen for property changes, so without this call the text box
                // would keep showing the old name.
                UpdateBindings();
            };
            // Setting a DialogResult other than None closes the modal form, so a retry that fails
            // again returns No, which the caller can tell apart from Cancel.
            opnieuw.Click += (sender, args) => DialogResult = _viewModel.OpnieuwOpslaan() ? DialogResult.OK : DialogResult.No;
            panel.Controls.AddRange(new Control[] { uitleg, _bestandsnaam, andereMap, opnieuw, annuleren });
            Controls.Add(panel);
            AcceptButton = opnieuw;
            CancelButton = annuleren;

            Shown += (sender, args) => _viewModel.Activate();
            // Runs on every way out, whether the result is OK, No or Cancel.
            FormClosed += (sender, args) => _viewModel.Deactivate(true);
        }

        public void AttachViewModel(IScreen viewModel)
        {
            _viewModel = (PdfNietOpslaanDialogViewModel)viewModel;
        }

        public void UpdateBindings()
        {
            _bestandsnaam.Text = _viewModel.Bestandsnaam;
        }
    }
}
