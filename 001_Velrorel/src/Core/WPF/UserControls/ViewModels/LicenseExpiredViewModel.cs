/*
 * Formats the three license parts into one display string and raises a close request when the user
 * confirms.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.UserControls.ViewModels
{
	public class LicenseExpiredViewModel : Screen, IToolWindowContentScreen
	{
		private string _licentie;

		public string Licentie
		{
			get
			{
				return _licentie;
			}
			private set
			{
				if (value == _licentie) return;
				_licentie = value;
				NotifyOfPropertyChange(() => Licentie);
			}
		}

		public void Set(string k, string l, string m)
		{
			// For example, the parts "AB", "CD" and "EF" give "AB - CD - EF".
			Licentie = string.Format("{0} - {1} - {2}", k, l, m);
		}

		public void Ok()
		{
			// The close arguments carry null, not true or false.
			if (OnToolWindowTryClosing != null) OnToolWindowTryClosing(this,
				new ToolWindowContentScreenCloseEventArgs(null));
		}

		public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;
	}
}
