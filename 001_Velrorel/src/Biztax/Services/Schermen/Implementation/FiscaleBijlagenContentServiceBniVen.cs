/*
 * Builds the tool-window screens for the attachments of the currently open dossier and reports
 * whether each attachment has been filled in. The constructor stores one view model factory per
 * attachment and subscribes to the dossier container, whose change event feeds each new dossier
 * into Handle, which keeps it in _dossierBniVen. Each screen getter asks its factory for a view
 * model, hands it the matching attachment object read from that stored dossier, and returns it as
 * an IToolWindowContentScreen. GetBijlageScreen maps an attachment number to one of those getters.
 * The Is...Ingevuld methods read the same stored dossier. Every getter and check therefore needs a
 * dossier change to have happened first.
 */
using System;

using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
	public partial class FiscaleBijlagenContentServiceBniVen : IFiscaleBijlagenContentService
	{
		/// <summary>
		/// One injected factory per attachment screen, 25 in all, each typed to its own view model
		/// interface so the matching Set overload accepts only that attachment's data; they are
		/// assigned once in the constructor and never replaced.
		/// </summary>
		private readonly IFactory<IAangifte2043ViewModel> _aangifte2043ViewModelFactory;
		private readonly IFactory<IAangifte275InnoViewModel> _aangifte275InnoViewModelFactory;
		private readonly IFactory<IAangifte275BViewModel> _aangifte275BViewModelFactory;
		private readonly IFactory<IAangifte275KViewModel> _aangifte275KViewModelFactory;
		private readonly IFactory<IAangifte276KViewModel> _aangifte276KViewModelFactory;
		private readonly IFactory<IAangifte276NViewModel> _aangifte276NViewModelFactory;
		private readonly IFactory<IAangifte276PViewModel> _aangifte276PViewModelFactory;
		private readonly IFactory<IAangifte275CViewModel> _aangifte275CViewModelFactory;
		private readonly IFactory<IAangifte275FViewModel> _aangifte275FViewModelFactory;
		private readonly IFactory<IAangifte275PViewModel> _aangifte275PViewModelFactory;
		private readonly IFactory<IAangifte275RViewModel> _aangifte275RViewModelFactory;
		private readonly IFactory<IAangifte275UViewModel> _aangifte275UViewModelFactory;
		private readonly IFactory<IAangifte275WViewModel> _aangifte275WViewModelFactory;
		private readonly IFactory<IAangifte276TViewModel> _aangifte276TViewModelFactory;
		private readonly IFactory<IAangifte275COVViewModel> _aangifte275COVViewModelFactory;
		private readonly IFactory<IAangifte276W1ViewModel> _aangifte276W1ViewModelFactory;
		private readonly IFactory<IAangifte276W2ViewModel> _aangifte276W2ViewModelFactory;
		private readonly IFactory<IAangifte276W3ViewModel> _aangifte276W3ViewModelFactory;
		private readonly IFactory<IAangifte276W4ViewModel> _aangifte276W4ViewModelFactory;
		private readonly IFactory<IAangifte328KViewModel> _aangifte328KViewModelFactory;
		private readonly IFactory<IAangifte328LViewModel> _aangifte328LViewModelFactory;
		private readonly IFactory<IAangifte274APT8ViewModel> _aangifte274APT8ViewModelFactory;
		private readonly IFactory<IAangifte274APT9ViewModel> _aangifte274APT9ViewModelFactory;
		private readonly IFactory<IAangifteConventionsViewModel> _aangifteConventionsViewModelFactory;
		private readonly IFactory<IAangifte275SEViewModel> _aangifte275SEViewModelFactory;

		/// <summary>
		/// Takes the dossier container plus the 25 factories; the parameter order differs from the
		/// field order (the 276T factory comes after 328L), so callers binding by position must
		/// follow this list, not the fields.
		/// </summary>
		public FiscaleBijlagenContentServiceBniVen(ICurrentDossierContainer currentDossierContainer,
		                                           IFactory<IAangifte2043ViewModel> aangifte2043ViewModelFactory,
		                                           IFactory<IAangifte275InnoViewModel> aangifte275InnoViewModelFactory,
		                                           IFactory<IAangifte275BViewModel> aangifte275BViewModelFactory,
		                                           IFactory<IAangifte275KViewModel> aangifte275KViewModelFactory,
		                                           IFactory<IAangifte276KViewModel> aangifte276KViewModelFactory,
		                                           IFactory<IAangifte276NViewModel> aangifte276NViewModelFactory,
		                                           IFactory<IAangifte276PViewModel> aangifte276PViewModelFactory,
		                                           IFactory<IAangifte275CViewModel> aangifte275CViewModelFactory,
		                                           IFactory<IAangifte275FViewModel> aangifte275FViewModelFactory,
		                                           IFactory<IAangifte275PViewModel> aangifte275PViewModelFactory,
		                                           IFactory<IAangifte275RViewModel> aangifte275RViewModelFactory,
		                                           IFactory<IAangifte275UViewModel> aangifte275UViewModelFactory,
		                                           IFactory<IAangifte275WViewModel> aangifte275WViewModelFactory,
		                                           IFactory<IAangifte276W1ViewModel> aangifte276W1ViewModelFactory,
		                                           IFactory<IAangifte276W2ViewModel> aangifte276W2ViewModelFactory,
		                                           IFactory<IAangifte276W3ViewModel> aangifte276W3ViewModelFactory,
		                                           IFactory<IAangifte276W4ViewModel> aangifte276W4ViewModelFactory,
		                                           IFactory<IAangifte328KViewModel> aangifte328KViewModelFactory,
		                                           IFactory<IAangifte328LViewModel> aangifte328LViewModelFactory,
												   IFactory<IAangifte276TViewModel> aangifte276TViewModelFactory,
		                                           IFactory<IAangifte275COVViewModel> aangifte275COVViewModelFactory,
		                                           IFactory<IAangifte274APT8ViewModel> aangifte274APT8ViewModelFactory,
		                                           IFactory<IAangifte274APT9ViewModel> aangifte274APT9ViewModelFactory,
		                                           IFactory<IAangifteConventionsViewModel> aangifteConventionsViewModelFactory,
		                                           IFactory<IAangifte275SEViewModel> aangifte275SEViewModelFactory)
		{
			// Plain one-to-one assignments; none of the factories is called here, so no view model
			// exists until a screen getter runs.
			_aangifte2043ViewModelFactory = aangifte2043ViewModelFactory;
			_aangifte275InnoViewModelFactory = aangifte275InnoViewModelFactory;
			_aangifte275BViewModelFactory = aangifte275BViewModelFactory;
			_aangifte275KViewModelFactory = aangifte275KViewModelFactory;
			_aangifte276KViewModelFactory = aangifte276KViewModelFactory;
			_aangifte276NViewModelFactory = aangifte276NViewModelFactory;
			_aangifte276PViewModelFactory = aangifte276PViewModelFactory;
			_aangifte275CViewModelFactory = aangifte275CViewModelFactory;
			_aangifte275FViewModelFactory = aangifte275FViewModelFactory;
			_aangifte275PViewModelFactory = aangifte275PViewModelFactory;
			_aangifte275RViewModelFactory = aangifte275RViewModelFactory;
			_aangifte275UViewModelFactory = aangifte275UViewModelFactory;
			_aangifte275WViewModelFactory = aangifte275WViewModelFactory;
			_aangifte276W1ViewModelFactory = aangifte276W1ViewModelFactory;
			_aangifte276W2ViewModelFactory = aangifte276W2ViewModelFactory;
			_aangifte276W3ViewModelFactory = aangifte276W3ViewModelFactory;
			_aangifte276W4ViewModelFactory = aangifte276W4ViewModelFactory;
			_aangifte328KViewModelFactory = aangifte328KViewModelFactory;
			_aangifte328LViewModelFactory = aangifte328LViewModelFactory;
			_aangifte276TViewModelFactory = aangifte276TViewModelFactory;
			_aangifte275COVViewModelFactory = aangifte275COVViewModelFactory;
			_aangifte274APT8ViewModelFactory = aangifte274APT8ViewModelFactory;
			_aangifte274APT9ViewModelFactory = aangifte274APT9ViewModelFactory;
			_aangifteConventionsViewModelFactory = aangifteConventionsViewModelFactory;
			_aangifte275SEViewModelFactory = aangifte275SEViewModelFactory;

			// The lambda captures this instance, so the container's event keeps the service
			// reachable for as long as the subscription stands. The cast assumes every dossier
			// raised here implements IDossierBniVen: a dossier of another type makes the cast
			// throw inside the event, while a null NewDossier passes through and is stored as
			// null.
			currentDossierContainer.OnDossierChanged += 
				(sender, args) => Handle((IDossierBniVen) args.NewDossier);
		}

		/// <summary>
		/// The dossier all getters and checks read; it stays null until the first dossier change
		/// arrives, and each later change overwrites it.
		/// </summary>
		private IDossierBniVen _dossierBniVen;
		/// <summary>
		/// Only stores the reference and does not touch screens handed out earlier; those keep
		/// whatever attachment object they were given when they were created.
		/// </summary>
		public void Handle(IDossierBniVen dossier)
		{
			_dossierBniVen = dossier;
		}

		/// <summary>
		/// The same three steps recur in every getter below: ask the factory for a view model, give
		/// it the attachment object that the current dossier holds at this moment, and return it as
		/// a tool-window screen. Because the dossier field is read at call time, calling this after
		/// a dossier change binds the new screen to the new dossier's attachment.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen275Inno()
		{
			// Each call goes back to the factory, so this class keeps no reference to the returned
			// view model and does not cache it between calls.
			var viewModel = _aangifte275InnoViewModelFactory.Create();
			// Dereferences the stored dossier, so calling before any dossier change has arrived
			// throws a NullReferenceException here.
			viewModel.Set(_dossierBniVen.Aangifte275Inno);
			return viewModel;
		}

		/// <summary>
		/// Reached from GetBijlageScreen for the Aangifte204_3 number; the enum member name carries
		/// an underscore that this method name drops.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen2043()
		{
			var viewModel = _aangifte2043ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte2043);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275B()
		{
			var viewModel = _aangifte275BViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275B);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275K()
		{
			var viewModel = _aangifte275KViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275K);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276K()
		{
			var viewModel = _aangifte276KViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276K);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276N()
		{
			var viewModel = _aangifte276NViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276N);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276P()
		{
			var viewModel = _aangifte276PViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276P);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275F()
		{
			var viewModel = _aangifte275FViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275F);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen328K()
		{
			var viewModel = _aangifte328KViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte328K);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen328L()
		{
			var viewModel = _aangifte328LViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte328L);
			return viewModel;
		}

		/// <summary>
		/// The four 276W getters follow the same pattern, each bound to its own attachment object
		/// and factory; they are declared in the order W3, W4, W1, W2.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen276W3()
		{
			var viewModel = _aangifte276W3ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276W3);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276W4()
		{
			var viewModel = _aangifte276W4ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276W4);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276W1()
		{
			var viewModel = _aangifte276W1ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276W1);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen276W2()
		{
			var viewModel = _aangifte276W2ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276W2);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275P()
		{
			var viewModel = _aangifte275PViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275P);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275C()
		{
			var viewModel = _aangifte275CViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275C);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275W()
		{
			var viewModel = _aangifte275WViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275W);
			return viewModel;
		}

		/// <summary>
		/// The 276T factory is the one supplied after the 328L factory in the constructor's
		/// parameter list.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen276T()
		{
			var viewModel = _aangifte276TViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte276T);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275R()
		{
			var viewModel = _aangifte275RViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275R);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275U()
		{
			var viewModel = _aangifte275UViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275U);
			return viewModel;
		}
		
		/// <summary>
		/// Binds the 275COV view model to the dossier's Aangifte275COV object.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen275COV()
		{
			var viewModel = _aangifte275COVViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275COV);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen274APT8()
		{
			var viewModel = _aangifte274APT8ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte274APT8);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen274APT9()
		{
			var viewModel = _aangifte274APT9ViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte274APT9);
			return viewModel;
		}

		/// <summary>
		/// The Conventions attachment uses the AangifteConventions property, with no number in its
		/// name, but otherwise follows the same create, set and return steps.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreenConventions()
		{
			var viewModel = _aangifteConventionsViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.AangifteConventions);
			return viewModel;
		}

		public IToolWindowContentScreen GetBijlageScreen275SE()
		{
			var viewModel = _aangifte275SEViewModelFactory.Create();
			viewModel.Set(_dossierBniVen.Aangifte275SE);
			return viewModel;
		}

		/// <summary>
		/// Delegates the filled-in test to the attachment object itself; like the getters it needs
		/// a stored dossier and throws on a null one.
		/// </summary>
		public bool IsBijlage275InnoIngevuld()
		{
			return _dossierBniVen.Aangifte275Inno.IsIngevuld();
		}

		/// <summary>
		/// Dispatches on the attachment number so callers can open a screen without knowing the
		/// individual getters. For example, Aangifte276W1 calls GetBijlageScreen276W1, which
		/// creates a 276W1 view model bound to the dossier's Aangifte276W1 attachment.
		/// </summary>
		public IToolWindowContentScreen GetBijlageScreen(BiztaxAangifteNummers aangifteNummer)
		{
			// The switch lists 24 numbers. The 275Inno screen has no case here and can only be
			// opened through GetBijlageScreen275Inno directly.
			switch (aangifteNummer)
			{
				// The case order does not matter for the result because each number appears in
				// exactly one case.
				case BiztaxAangifteNummers.Aangifte204_3:
					return GetBijlageScreen2043();
				case BiztaxAangifteNummers.Aangifte275B:
					return GetBijlageScreen275B();
				case BiztaxAangifteNummers.Aangifte275K:
					return GetBijlageScreen275K();
				case BiztaxAangifteNummers.Aangifte276K:
					return GetBijlageScreen276K();
				case BiztaxAangifteNummers.Aangifte276N:
					return GetBijlageScreen276N();
				case BiztaxAangifteNummers.Aangifte276P:
					return GetBijlageScreen276P();
				case BiztaxAangifteNummers.Aangifte275C:
					return GetBijlageScreen275C();
				case BiztaxAangifteNummers.Aangifte275F:
					return GetBijlageScreen275F();
				case BiztaxAangifteNummers.Aangifte275P:
					return GetBijlageScreen275P();
				case BiztaxAangifteNummers.Aangifte328K:
					return GetBijlageScreen328K();
				case BiztaxAangifteNummers.Aangifte328L:
					return GetBijlageScreen328L();
				case BiztaxAangifteNummers.Aangifte275R:
					return GetBijlageScreen275R();
				case BiztaxAangifteNummers.Aangifte275U:
					return GetBijlageScreen275U();
				case BiztaxAangifteNummers.Aangifte275W:
					return GetBijlageScreen275W();
				case BiztaxAangifteNummers.Aangifte276W1:
					return GetBijlageScreen276W1();
				case BiztaxAangifteNummers.Aangifte276W2:
					return GetBijlageScreen276W2();
				case BiztaxAangifteNummers.Aangifte276T:
					return GetBijlageScreen276T();
				case BiztaxAangifteNummers.Aangifte276W3:
					return GetBijlageScreen276W3();
				case BiztaxAangifteNummers.Aangifte276W4:
					return GetBijlageScreen276W4();
				case BiztaxAangifteNummers.Aangifte275COV:
					return GetBijlageScreen275COV();
				case BiztaxAangifteNummers.Aangifte274APT8:
					return GetBijlageScreen274APT8();
				case BiztaxAangifteNummers.Aangifte274APT9:
					return GetBijlageScreen274APT9();
				case BiztaxAangifteNummers.AangifteConventions:
					return GetBijlageScreenConventions();
				case BiztaxAangifteNummers.Aangifte275SE:
					return GetBijlageScreen275SE();
				// Any number without a case ends here, including an integer cast to the enum that
				// matches no member; string concatenation uses the enum's ToString, which gives
				// the member name, or the bare number for such an undefined value.
				default:
					// Failing loudly means adding a new attachment requires a new case here as
					// well as its getter, field and constructor parameter.
					throw new ArgumentException("Unknown bijlage: " + aangifteNummer);
			}
		}

		/// <summary>
		/// Each of the following checks forwards to IsIngevuld on one attachment of the stored
		/// dossier, so the answer always reflects the dossier current at the time of the call.
		/// </summary>
		public bool IsBijlage2043Ingevuld()
		{
			return _dossierBniVen.Aangifte2043.IsIngevuld();
		}

		public bool IsBijlage275BIngevuld()
		{
			return _dossierBniVen.Aangifte275B.IsIngevuld();
		}

		public bool IsBijlage275KIngevuld()
		{
			return _dossierBniVen.Aangifte275K.IsIngevuld();
		}

		public bool IsBijlage276KIngevuld()
		{
			return _dossierBniVen.Aangifte276K.IsIngevuld();
		}

		public bool IsBijlage276NIngevuld()
		{
			return _dossierBniVen.Aangifte276N.IsIngevuld();
		}

		public bool IsBijlage276PIngevuld()
		{
			return _dossierBniVen.Aangifte276P.IsIngevuld();
		}

		public bool IsBijlage275FIngevuld()
		{
			return _dossierBniVen.Aangifte275F.IsIngevuld();
		}

		public bool IsBijlage328KIngevuld()
		{
			return _dossierBniVen.Aangifte328K.IsIngevuld();
		}

		public bool IsBijlage328LIngevuld()
		{
			return _dossierBniVen.Aangifte328L.IsIngevuld();
		}

		/// <summary>
		/// These 276W checks are declared in the same W3, W4, W1, W2 order as their screen getters.
		/// </summary>
		public bool IsBijlage276W3Ingevuld()
		{
			return _dossierBniVen.Aangifte276W3.IsIngevuld();
		}

		public bool IsBijlage276W4Ingevuld()
		{
			return _dossierBniVen.Aangifte276W4.IsIngevuld();
		}

		public bool IsBijlage276W1Ingevuld()
		{
			return _dossierBniVen.Aangifte276W1.IsIngevuld();
		}

		public bool IsBijlage276W2Ingevuld()
		{
			return _dossierBniVen.Aangifte276W2.IsIngevuld();
		}

		public bool IsBijlage275PIngevuld()
		{
			return _dossierBniVen.Aangifte275P.IsIngevuld();
		}

		public bool IsBijlage275CIngevuld()
		{
			return _dossierBniVen.Aangifte275C.IsIngevuld();
		}

		public bool IsBijlage275WIngevuld()
		{
			return _dossierBniVen.Aangifte275W.IsIngevuld();
		}

		public bool IsBijlage276TIngevuld()
		{
			return _dossierBniVen.Aangifte276T.IsIngevuld();
		}

		public bool IsBijlage275RIngevuld()
		{
			return _dossierBniVen.Aangifte275R.IsIngevuld();
		}

		public bool IsBijlage275UIngevuld()
		{
			return _dossierBniVen.Aangifte275U.IsIngevuld();
		}

		public bool IsBijlage275COVIngevuld()
		{
			return _dossierBniVen.Aangifte275COV.IsIngevuld();
		}

		public bool IsBijlage274APT8Ingevuld()
		{
			return _dossierBniVen.Aangifte274APT8.IsIngevuld();
		}

		public bool IsBijlage274APT9Ingevuld()
		{
			return _dossierBniVen.Aangifte274APT9.IsIngevuld();
		}

		/// <summary>
		/// Reads the AangifteConventions property, the one attachment whose property name carries
		/// no number.
		/// </summary>
		public bool IsBijlageConventionsIngevuld()
		{
			return _dossierBniVen.AangifteConventions.IsIngevuld();
		}

		/// <summary>
		/// Last of the checks; like the rest it throws if no dossier change has yet delivered a
		/// dossier.
		/// </summary>
		public bool IsBijlage275SEIngevuld()
		{
			return _dossierBniVen.Aangifte275SE.IsIngevuld();
		}
	}
}
