/*
 * Lets the user link ledger accounts to a selectable rubriek. It shows the unlinked accounts, the
 * accounts linked to the current rubriek and their total amount. Set must be called first: it
 * stores the function that returns each rubriek's account collection, builds the labelled rubriek
 * list and selects the first rubriek. After that, changing CurrentRubriekId loads that rubriek's
 * collection, and changes to the collection keep the total up to date. Koppel and OntKoppel do not
 * move accounts themselves. They raise events tagged with the current rubriek's id, and
 * subscribers make the changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Caliburn.Micro;

using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
	public class KoppelingBoekhoudingKoppelingViewModel : Screen, IKoppelingBoekhoudingKoppelingViewModel
	{
		#region Fields

		private readonly IInternalRubriekToAangifteRubriekMapper _internalRubriekToAangifteRubriekMapper;
		private readonly IAangifteRubriekTextProvider _aangifteRubriekTextProvider;
		/// <summary>
		/// Null until Set runs. Selecting a rubriek before that would invoke a null delegate.
		/// </summary>
		private Func<int, ObservableCollection<GrootboekRekening>> _getGrootboekRekeningenForRubriek;

		private IEnumerable<RubriekIdWithDescription> _rubriekIds;
		private RubriekIdWithDescription _currentRubriekId;

		private ObservableCollection<GrootboekRekening> _ongekoppeldeRekeningen;
		private ObservableCollection<GrootboekRekening> _gekoppeldeRekeningenForCurrentRubriek;
		/// <summary>
		/// Sum of Bedrag over the linked accounts of the current rubriek; 0 for an empty
		/// collection.
		/// </summary>
		private double _totaalBedragGekoppeldeRekeningenForCurrentRubriek;
		#endregion

		#region Properties

		public ObservableCollection<GrootboekRekening> OngekoppeldeRekeningen
		{
			get { return _ongekoppeldeRekeningen; }
			private set
			{
				if (Equals(value, _ongekoppeldeRekeningen)) return;
				_ongekoppeldeRekeningen = value;
				NotifyOfPropertyChange(() => OngekoppeldeRekeningen);
			}
		}

		public ObservableCollection<GrootboekRekening> GekoppeldeRekeningenForCurrentRubriek
		{
			get { return _gekoppeldeRekeningenForCurrentRubriek; }
			private set
			{
				if (Equals(value, _gekoppeldeRekeningenForCurrentRubriek)) return;
				_gekoppeldeRekeningenForCurrentRubriek = value;
				NotifyOfPropertyChange(() => GekoppeldeRekeningenForCurrentRubriek);
			}
		}

		/// <summary>
		/// Het bedrag dat het totaal bedrag weergeeft van de rekeningen die gekoppeld zijn met de huidige rubriek.
		/// </summary>
		public double TotaalBedragGekoppeldeRekeningenForCurrentRubriek
		{
			get { return _totaalBedragGekoppeldeRekeningenForCurrentRubriek; }
			private set
			{
				if (value.Equals(_totaalBedragGekoppeldeRekeningenForCurrentRubriek)) return;
				_totaalBedragGekoppeldeRekeningenForCurrentRubriek = value;
				NotifyOfPropertyChange(() => TotaalBedragGekoppeldeRekeningenForCurrentRubriek);
			}
		}

		public IEnumerable<RubriekIdWithDescription> RubriekIds
		{
			get { return _rubriekIds; }
			private set
			{
				if (Equals(value, _rubriekIds)) return;
				_rubriekIds = value;
				NotifyOfPropertyChange(() => RubriekIds);
			}
		}

		/// <summary>
		/// Public setter bound to the rubriek selector. The PropertyChanged handler registered in
		/// the constructor reacts to changes.
		/// </summary>
		public RubriekIdWithDescription CurrentRubriekId
		{
			get { return _currentRubriekId; }
			set
			{
				if (value == _currentRubriekId) return;
				_currentRubriekId = value;
				NotifyOfPropertyChange(() => CurrentRubriekId);
			}
		}

		#endregion

		#region Constructor(s)

		/// <param name="aangifteRubriekTextProviderFactory">De factory die IAangifteRubriekTextProvider's kan produceren die voor Hoofdaangiftes rubrieken kunnen ophalen.</param>
		public KoppelingBoekhoudingKoppelingViewModel(
			IHoofdaangifteRubriekTextProviderFactory aangifteRubriekTextProviderFactory,
			IInternalRubriekToAangifteRubriekMapper internalRubriekToAangifteRubriekMapper)
		{
			_internalRubriekToAangifteRubriekMapper = internalRubriekToAangifteRubriekMapper;
			_aangifteRubriekTextProvider = aangifteRubriekTextProviderFactory.Create();

			// This handler ties the properties together. A new rubriek loads its collection, and a
			// new collection updates the total.
			PropertyChanged += (sender, args) =>
				{
					switch (args.PropertyName)
					{
						case nameof(this.CurrentRubriekId):
							// Clearing the selection to null keeps the previous collection and
							// total on screen.
							if (CurrentRubriekId != null)
								SetGekoppeldeGrootboekRekeningenToRubriek(CurrentRubriekId.RubriekId);
							break;
						case nameof(this.GekoppeldeRekeningenForCurrentRubriek):
							// For example, linked amounts of 100.5 and 49.5 give a total of 150.
							TotaalBedragGekoppeldeRekeningenForCurrentRubriek =
								GekoppeldeRekeningenForCurrentRubriek.Sum(x => x.Bedrag);
							break;
					}
				};
		}
		#endregion

		#region Events

		/// <summary>
		/// Raised by Koppel; the view model does not change either collection itself.
		/// </summary>
		public event EventHandler<KoppelOfOntkoppelEventArgs> KoppelEvent;
		public event EventHandler<KoppelOfOntkoppelEventArgs> OntkoppelEvent;

		#endregion

		#region Methods

		private void SetGekoppeldeGrootboekRekeningenToRubriek(int rubriekId)
		{
			// The collection comes from the caller's function, so edits made by event subscribers
			// appear here directly.
			GekoppeldeRekeningenForCurrentRubriek = _getGrootboekRekeningenForRubriek(rubriekId);
			// The total is also recomputed whenever accounts are added to or removed from the
			// collection. This does not happen when an account's Bedrag changes in place.
			GekoppeldeRekeningenForCurrentRubriek.CollectionChanged += (sender, args) =>
				{
					TotaalBedragGekoppeldeRekeningenForCurrentRubriek =
						GekoppeldeRekeningenForCurrentRubriek.Sum(x => x.Bedrag);
				};
		}

		/// <summary>
		/// Zet alle nodige relevante gegevens voor deze viewmodel.
		/// </summary>
		/// <param name="ongekoppeldeRekeningen">De collectie met ongekoppelde GrootboekRekeningen.</param>
		/// <param name="rubrieken">Een enumerable met alle mogelijke rubrieken.</param>
		/// <param name="getGrootboekRekeningenForRubriek">De functie die voor een bepaalde rubriek de bijbehorende GrootboekRekening collection kan geven.</param>
		public void Set(ObservableCollection<GrootboekRekening> ongekoppeldeRekeningen,
			IEnumerable<int> rubrieken, Func<int, ObservableCollection<GrootboekRekening>> getGrootboekRekeningenForRubriek)
		{
			_getGrootboekRekeningenForRubriek = getGrootboekRekeningenForRubriek;
			OngekoppeldeRekeningen = ongekoppeldeRekeningen;

			var rubriekIdWithDescriptions = new List<RubriekIdWithDescription>();
			foreach (var rubriekId in rubrieken)
			{
				// Label format is "mapped code - rubriek text". For example, if a rubriek maps to
				// "A" with text "B", the label is "A - B".
				var description = $"{_internalRubriekToAangifteRubriekMapper.Map(rubriekId)} - {_aangifteRubriekTextProvider.GetTextForRubriek(rubriekId)}";
				var item = new RubriekIdWithDescription(rubriekId, description);
				rubriekIdWithDescriptions.Add(item);
			}

			RubriekIds = rubriekIdWithDescriptions;
			// Throws InvalidOperationException when rubrieken is empty, so at least one rubriek is
			// required.
			CurrentRubriekId = rubriekIdWithDescriptions.First();
			SetGekoppeldeGrootboekRekeningenToRubriek(CurrentRubriekId.RubriekId);
		}
		public void Koppel(IList<GrootboekRekening> rekeningen)
		{
			// Null when nobody has subscribed, in which case nothing happens. Requires a current
			// rubriek, because its id is read for the event arguments.
			if (KoppelEvent != null)
				KoppelEvent(this, new KoppelOfOntkoppelEventArgs(CurrentRubriekId.RubriekId, rekeningen));
		}

		public void OntKoppel(IList<GrootboekRekening> rekeningen)
		{
			// Same contract as Koppel, but uses the unlink event so subscribers can move the
			// accounts back to the unlinked list.
			if (OntkoppelEvent != null)
				OntkoppelEvent(this, new KoppelOfOntkoppelEventArgs(CurrentRubriekId.RubriekId, rekeningen));
		}

		#endregion
	}
}
