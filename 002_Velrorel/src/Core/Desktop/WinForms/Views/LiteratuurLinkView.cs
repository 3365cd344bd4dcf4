/*
 * Builds a fixed dialog of three stacked buttons and forwards the two source buttons to the
 * attached LiteratuurLinkViewModel, whose methods open the browser and then close the form through
 * TryClose. AttachViewModel has to run before the form is shown, because the Shown, FormClosed and
 * Click handlers all dereference _viewModel. UpdateBindings then copies the title and the almanak
 * button's visibility from the view model.
 */
using System.Windows.Forms;
using Velrorel.Core.Desktop.WinForms.ViewModels;
using Velrorel.MvvmFramework;

namespace Velrorel.Core.Desktop.WinForms.Views
{
    /// <summary>
    /// View of LiteratuurLinkViewModel: one button per literature source and a close button.
    /// </summary>
    public class LiteratuurLinkView : Form, IDialog
    {
        private readonly Button _lexfin;
        private readonly Button _belastingAlmanak;
        private LiteratuurLinkViewModel _viewModel;

        public LiteratuurLinkView()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            _lexfin = new Button { Text = "Taxwin (Lexfin)", Width = 200 };
            _belastingAlmanak = new Button { Text = "Belastingalmanak", Width = 200 };
            // Closes the dialog with Cancel without calling the view model; as CancelButton it
            // also answers Escape.
            var sluiten = new Button { Text = "Sluiten", Width = 200, DialogResult = DialogResult.Cancel };
            _lexfin.Click += (sender, args) => _viewModel.OpenLexfin();
            _belastingAlmanak.Click += (sender, args) => _viewModel.OpenBelastingAlmanak();
            buttons.Controls.AddRange(new Control[] { _lexfin, _belastingAlmanak, sluiten });
            Controls.Add(buttons);
            CancelButton = sluiten;

            Shown += (sender, args) => _viewModel.Activate();
            FormClosed += (sender, args) => _viewModel.Deactivate(true);
        }

        public void AttachViewModel(IScreen viewModel)
        {
            // Any other view model type throws InvalidCastException here.
            _viewModel = (LiteratuurLinkViewModel)viewModel;
        }

        public void UpdateBindings()
        {
            Text = _viewModel.DisplayName;
            // A hidden button takes no place in the flow panel, so the auto-sized form shrinks.
            _belastingAlmanak.Visible = _viewModel.ShowBelastingAlmanak;
        }
    }
}
