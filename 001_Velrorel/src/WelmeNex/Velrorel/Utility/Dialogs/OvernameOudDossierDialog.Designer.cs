namespace WelmeNex.Velrorel.Utility.Dialogs
{
	partial class OvernameOudDossierDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvernameOudDossierDialog));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.dataGridFiles = new System.Windows.Forms.DataGridView();
			this.Bestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dossier = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnBrowseDirectory = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridFiles)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOpen
			// 
			resources.ApplyResources(this.btnOpen, "btnOpen");
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.BtnOpenClick);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// txtPath
			// 
			resources.ApplyResources(this.txtPath, "txtPath");
			this.txtPath.Name = "txtPath";
			// 
			// dataGridFiles
			// 
			this.dataGridFiles.AllowUserToAddRows = false;
			this.dataGridFiles.AllowUserToDeleteRows = false;
			this.dataGridFiles.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridFiles, "dataGridFiles");
			this.dataGridFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Bestand,
									this.Dossier});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridFiles.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridFiles.MultiSelect = false;
			this.dataGridFiles.Name = "dataGridFiles";
			this.dataGridFiles.ReadOnly = true;
			this.dataGridFiles.RowHeadersVisible = false;
			this.dataGridFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridFiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridFilesCellClick);
			// 
			// Bestand
			// 
			resources.ApplyResources(this.Bestand, "Bestand");
			this.Bestand.Name = "Bestand";
			this.Bestand.ReadOnly = true;
			// 
			// Dossier
			// 
			this.Dossier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Dossier, "Dossier");
			this.Dossier.Name = "Dossier";
			this.Dossier.ReadOnly = true;
			// 
			// btnBrowseDirectory
			// 
			resources.ApplyResources(this.btnBrowseDirectory, "btnBrowseDirectory");
			this.btnBrowseDirectory.Name = "btnBrowseDirectory";
			this.btnBrowseDirectory.UseVisualStyleBackColor = true;
			this.btnBrowseDirectory.Click += new System.EventHandler(this.BtnBrowseDirectoryClick);
			// 
			// OvernameOudDossierDialog
			// 
			this.AcceptButton = this.btnOpen;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.btnBrowseDirectory);
			this.Controls.Add(this.dataGridFiles);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOpen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "OvernameOudDossierDialog";
			((System.ComponentModel.ISupportInitialize)(this.dataGridFiles)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.DataGridViewTextBoxColumn Dossier;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bestand;
		private System.Windows.Forms.DataGridView dataGridFiles;
		private System.Windows.Forms.Button btnBrowseDirectory;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOpen;
	}
}
