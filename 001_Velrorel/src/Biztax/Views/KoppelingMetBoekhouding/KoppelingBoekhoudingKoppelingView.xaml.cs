/*
 * Code-behind that moves ledger accounts between an unlinked and a linked list box. It passes the
 * selected GrootboekRekening items to the view model's Koppel or OntKoppel. Double-clicking either
 * list does the same as its button and acts on that list's whole current selection. The view model
 * is read from the DataContext of the element named root on every action.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.Views.KoppelingMetBoekhouding
{
	public partial class KoppelingBoekhoudingKoppelingView : UserControl
	{
		public KoppelingBoekhoudingKoppelingView()
		{
			InitializeComponent();
		}

		private void Koppel_Click(object sender, RoutedEventArgs e)
		{
			IList itemsSelected = OngekoppeldeRekeningenListBox.SelectedItems;
			// Cast throws if any selected item is not a GrootboekRekening. ToList hands the view
			// model a new list, separate from the live SelectedItems collection.
			var rekeningen = itemsSelected.Cast<GrootboekRekening>().ToList();

			// The direct cast throws if root's DataContext is not a
			// KoppelingBoekhoudingKoppelingViewModel.
			var viewModel = (KoppelingBoekhoudingKoppelingViewModel)this.root.DataContext;
			viewModel.Koppel(rekeningen);
		}

		private void Ontkoppel_Click(object sender, RoutedEventArgs e)
		{
			IList itemsSelected = GekoppeldeRekeningenListBox.SelectedItems;
			var rekeningen = itemsSelected.Cast<GrootboekRekening>().ToList();

			var viewModel = (KoppelingBoekhoudingKoppelingViewModel)this.root.DataContext;
			viewModel.OntKoppel(rekeningen);
		}

		private void OngekoppeldeRekeningen_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// The handlers are called with null event args, which they never read.
			if (e.ClickCount >= 2)
				this.Koppel_Click(this, null);
		}

		private void GekoppeldeRekeningen_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (e.ClickCount >= 2)
				this.Ontkoppel_Click(this, null);
		}
	}
}
