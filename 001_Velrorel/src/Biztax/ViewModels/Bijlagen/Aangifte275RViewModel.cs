/*
 * Holds a 275R attachment, forwards it to the injected investments view model and commits it when
 * the screen deactivates. The attachment sits only in a private field that raises no notification.
 * If Set never ran, deactivation commits nothing.
 */
using System.Linq.Expressions;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275RViewModel : FiscaleBijlageBaseViewModel, IAangifte275RViewModel
    {
        private Bijlage275R _bijlage;

        public Aangifte275RViewModel(IFiscaleBijlageViewModelInfoService infoService, IBijlage275RAangifte2ViewModel investeringenVm) : base(infoService, BiztaxAangifteNummers.Aangifte275R)
        {
            InvesteringenVm = investeringenVm;
        }

        public IBijlage275RAangifte2ViewModel InvesteringenVm { get; }

        public void Set(Bijlage275R bijlage)
        {
            _bijlage = bijlage;

            InvesteringenVm.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            if (_bijlage != null)
                _bijlage.Commit();
        }
    }
}
