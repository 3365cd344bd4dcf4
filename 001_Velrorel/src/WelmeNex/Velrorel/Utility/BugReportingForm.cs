/*
 * A Windows Forms dialog that shows exception text in an editable feedback box and delivers it in
 * one of three ways. Send hands the text to a BugReportingService on a BackgroundWorker. Save
 * writes a zip built by the same service to a file the user picks. Open writes that zip to a temp
 * file and opens it with the shell. A failed send keeps its error text in a field, so any zip
 * built afterwards by Save or Open carries it too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Summary description for BugReportingForm.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BugReportingForm : Form, IBugReportingForm
    {
        /// <summary>
        /// Null until a send fails; then it holds the worker error's ToString and is passed into
        /// every zip built afterwards.
        /// </summary>
        private String webServiceError = null;
        private BugReportingService _bugReportingService;
        private string stacktrace;
        private Button btnSend;
        private Label label1;
        private Button Negeren;
        private ProgressBar progressBar;

        private BackgroundWorker BugReportWorker;
        private Label progressText;
        private Button btnSave;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtboxFeedBack;
        private Button btnOpen;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates new BugReportingForm
		/// </summary>
		public BugReportingForm()
        {
            InitializeComponent();
            btnOpen.Visible = true;
            _bugReportingService = new BugReportingService();
            // Any exception from reading the setting is swallowed, so the form still opens, with
            // the service's prefix left unset.
            try
            {
                InitServicePrefix();
            }
            catch
            {

            }
        }

        public void InitServicePrefix()
        {
            // The prefix also starts the file name suggested by Save.
            _bugReportingService.Prefix = Settings.Default.LicenseK;
        }


		/// <summary>
		/// Creates new BugReportingForm
		/// </summary>
		/// <param name="exception">Exception that was thrown</param>
		public BugReportingForm(Exception exception) : this()
		{
			// A null exception leaves Stacktrace null; Save and Open pass "" in its place.
			if (exception != null)
			{
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                // Each piece goes on its own line in the order full text, message, stack trace;
                // null or empty pieces, such as a missing stack trace, are skipped.
                foreach (string text in new string[] { exception.ToString(), exception.Message, exception.StackTrace })
                {

                    if (!string.IsNullOrEmpty(text)) stringBuilder.AppendLine(text);
                }
				Stacktrace = stringBuilder.ToString();
			}
		}

		/// <summary>
		/// gets/sets the Stacktrace
		/// </summary>
		public string Stacktrace
		{
			get
			{
				return stacktrace;
			}
			set
			{
				this.stacktrace = value;
				// Writing into the feedback box means FeedBack starts out as this text.
				this.txtboxFeedBack.Text = value;
			}
		}

		/// <summary>
		/// Gets the feedback
		/// </summary>
		public string FeedBack
		{
			// Read live from the text box, so it includes any edits the user made to the prefilled
			// exception text.
			get { return txtboxFeedBack.Text; }
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "zip files (*.zip)|*.zip";
			// With prefix P this suggests "P-" plus date, then time as HHmmss in 24-hour form,
			// then ".zip".
			saveFileDialog.FileName = 
				_bugReportingService.Prefix + 
				"-" +
				System.DateTime.Now.ToString ("yyyy-MM-dd-HHmmss") + 
				".zip";
			saveFileDialog.DefaultExt = ".zip";
			saveFileDialog.AddExtension = true;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
                // OpenFile creates the chosen file or truncates an existing one.
                Stream filestream = saveFileDialog.OpenFile();

                byte[] data = _bugReportingService.BuildZipFile(null, Stacktrace ?? "", FeedBack, webServiceError);
                filestream.Write(data, 0, data.Length);
                filestream.Close();
                MessageBox.Show("The report has been saved at " + saveFileDialog.FileName + ". Please email this file to support@publisher.example" + Environment.NewLine + "Thank you for your cooperation.");
                // The form closes only after a file was written; cancelling the save dialog leaves
                // it open.
                Close();
			}
		}

		private void btnSend_Click(object sender, System.EventArgs e)
		{
			//start de sending
			btnSend.Enabled = false;
			// Disabling Send stops a second RunWorkerAsync while the worker is busy, which
			// BackgroundWorker rejects with InvalidOperationException.
			txtboxFeedBack.Enabled = false;
			BugReportWorker.RunWorkerAsync();
		}

		private void BugReportWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Runs on a worker thread and passes the worker along so Report can raise progress;
			// anything Report throws arrives as e.Error in RunWorkerCompleted.
			_bugReportingService.Report(BugReportWorker,Stacktrace,FeedBack);
		}

		private void BugReportWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// The percentage has to fall within the bar's Minimum–Maximum range, or setting Value
			// throws.
			progressBar.Value = e.ProgressPercentage;
            if (e.UserState != null)
            {
                progressText.Text = e.UserState.ToString();
            }
		}

        private void BugReportWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The form was closed by Cancel while the report was being sent.
            if (IsDisposed) return;
            // A null Error means Report returned without throwing.
            if (e.Error == null)
            {
                MessageBox.Show(this, "Thank you for your cooperation", "Contact support has been succesful", MessageBoxButtons.OK);
                Close();
            }
            else
            {
                // Send stays disabled, so after a failure the user is left with Save and Open,
                // whose zips now include the error text.
                this.progressText.Text = "Failed";
                this.progressBar.ForeColor = Color.Red;

                MessageBox.Show(this, "There was an error trying contact support, you can choose to manually save and email the bugreport to support@publisher.example", "Error contacting support website", MessageBoxButtons.OK);
                webServiceError = e.Error.ToString();
            }
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{

			// CancelAsync only sets CancellationPending; the form closes without waiting for the
			// worker to finish.
			if (BugReportWorker.IsBusy)
				BugReportWorker.CancelAsync();
			Close();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty temp file, and appending ".zip" names a second,
            // separate path that is written here.
            string fileName = System.IO.Path.GetTempFileName() + ".zip";
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                byte[] data = _bugReportingService.BuildZipFile(null, Stacktrace ?? "", FeedBack, webServiceError);
                fs.Write(data, 0, data.Length);
                fs.Close();
                Close();
            }
            // Starting a file path opens it with the program the shell associates with .zip; this
            // runs after the form has been closed.
            System.Diagnostics.Process.Start(fileName);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BugReportingForm));
            this.btnSend = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.Negeren = new System.Windows.Forms.Button();
            this.BugReportWorker = new System.ComponentModel.BackgroundWorker();
            this.progressText = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtboxFeedBack = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // Negeren
            // 
            resources.ApplyResources(this.Negeren, "Negeren");
            this.Negeren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Negeren.Name = "Negeren";
            this.Negeren.UseVisualStyleBackColor = true;
            this.Negeren.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BugReportWorker
            // 
            this.BugReportWorker.WorkerReportsProgress = true;
            this.BugReportWorker.WorkerSupportsCancellation = true;
            this.BugReportWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BugReportWorker_DoWork);
            this.BugReportWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BugReportWorker_ProgressChanged);
            this.BugReportWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BugReportWorker_RunWorkerCompleted);
            // 
            // progressText
            // 
            resources.ApplyResources(this.progressText, "progressText");
            this.progressText.Name = "progressText";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtboxFeedBack
            // 
            this.txtboxFeedBack.AcceptsReturn = true;
            resources.ApplyResources(this.txtboxFeedBack, "txtboxFeedBack");
            this.txtboxFeedBack.Name = "txtboxFeedBack";
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // BugReportingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Negeren;
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.txtboxFeedBack);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.progressText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.Negeren);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BugReportingForm";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// The explicit interface member forwards to Form.ShowDialog, so callers through
        /// IBugReportingForm get a modal dialog.
        /// </summary>
        DialogResult IBugReportingForm.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
