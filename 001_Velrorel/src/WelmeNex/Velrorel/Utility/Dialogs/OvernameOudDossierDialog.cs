/*
 * Lets the user pick a data file from a folder. When the form loads, the grid lists every file
 * whose name has no dot or ends in ".dat" and that contains a "NAW_BEGIN" line; the line after it
 * is shown next to the file name. Double-clicking a row or pressing the open button stores the
 * chosen file's full path in FileName, sets DialogResult.OK and closes the form. The browse button
 * switches to another folder and refills the grid.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NLog;

namespace WelmeNex.Velrorel.Utility.Dialogs
{
	public partial class OvernameOudDossierDialog : Form
	{
		private string _path;

		public string FileName { get; private set; }

		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		public OvernameOudDossierDialog(string path)
		{
			InitializeComponent();

			dataGridFiles.Rows.Clear();

			this._path = path;
			this.Load += OvernameOudDossierDialogLoad;
		}

		private void OvernameOudDossierDialogLoad(object sender, EventArgs e)
		{
			ShowFilesInFolder();
		}

		private void ShowFilesInFolder()
		{
			txtPath.Text = _path;

			if(Directory.Exists(_path))
			{
				foreach(var file in new DirectoryInfo(_path).GetFiles())
				{
					// "ABC" and "abc.dat" pass this test, and "abc.txt" does not. EndsWith is
					// case-sensitive here, so "ABC.DAT" is skipped.
					if(!file.Name.Contains(".") || file.Name.EndsWith(".dat"))
					{
						try
						{
							using (var f = File.OpenText(file.FullName))
							{
								bool found = false;
								// Reading stops at the first "NAW_BEGIN", so each file adds at
								// most one row. A file without that marker adds none.
								while(f.Peek() >= 0 && !found)
								{
									var read = f.ReadLine();
									if(read == "NAW_BEGIN")
									{
										// If "NAW_BEGIN" is the last line, ReadLine returns null
										// and the second cell stays empty.
										read = f.ReadLine();
										dataGridFiles.Rows.Add(new object[] { file.Name, read });
										found = true;
									}
								}
							}
						}
						catch (Exception ex)
						{
							// A file that cannot be opened or read is logged and skipped, and the
							// remaining files are still listed.
							Logger.WarnException("Overname oud dossier: bestand kan niet geopend worden " + file.Name, ex);
						}
					}
				}
			}
		}

		private void BtnOpenClick(object sender, EventArgs e)	   
		{
			SetSelectedFileAndQuit();
		}


		private void DataGridFilesCellClick(object sender, DataGridViewCellEventArgs e)
		{
			SetSelectedFileAndQuit();
		}

		private void SetSelectedFileAndQuit()
		{
			// Both handlers end up here and use the grid's selected row, not the clicked cell.
			// With nothing selected the dialog stays open.
			if(dataGridFiles.SelectedRows.Count > 0)
			{
				DialogResult = DialogResult.OK;
				var selectedFile = dataGridFiles.SelectedRows[0].Cells[0].Value.ToString();
				// Uses the current _path, which may have changed through the browse button since
				// the dialog was constructed.
				FileName = Path.Combine(_path, selectedFile);
				Close();
			}

		}

		private void BtnBrowseDirectoryClick(object sender, EventArgs e)
		{
			var fb = new FolderBrowserDialog {SelectedPath = _path};
			if(fb.ShowDialog(this) == DialogResult.OK)
			{
				_path = fb.SelectedPath;
				// Cleared before reloading because ShowFilesInFolder only adds rows, so rows from
				// the previous folder would otherwise remain.
				dataGridFiles.Rows.Clear();
				ShowFilesInFolder();
			}
		}
	}
}
