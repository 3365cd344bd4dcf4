/*
 * Holds the three license fields the user types. Each LicenseChanged call checks them and builds a
 * VelrorelLicense, and IsLicenseValid reports the outcome for binding. Ok and Cancel only raise
 * OnToolWindowTryClosing with true or false, so the actual closing is left to whoever handles the
 * event.
 */
using Caliburn.Micro;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;
using System;

namespace Velrorel.Core.WPF.UserControls.ViewModels
{
	public class EnterLicenseViewModel : Screen, IToolWindowContentScreen
	{
		public VelrorelLicense License { get; private set; }

		public string K { get; set; }
		public string L { get; set; }
		public string M { get; set; }

		private bool _isLicenseValid;

		public bool IsLicenseValid
		{
			get => _isLicenseValid;
			set
			{
				if (value == _isLicenseValid) return;
				_isLicenseValid = value;
				NotifyOfPropertyChange(()=>IsLicenseValid);
			}
		}

		public void LicenseChanged()
		{
			var license = new VelrorelLicense();

			// When parsing fails or the result is not valid, License keeps its last accepted
			// value.
			if (license.FromString(K, L, M) && license.IsValid())
			{
				License = license;
				IsLicenseValid = true;
			}
			else
			{
				IsLicenseValid = false;
			}
		}

		public void Ok()
		{
			OnToolWindowTryClosing?.Invoke(this,
				new ToolWindowContentScreenCloseEventArgs(true));
		}

		public void Cancel()
		{
			OnToolWindowTryClosing?.Invoke(this,
				new ToolWindowContentScreenCloseEventArgs(false));
		}

		public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;
	}
}
