/*
 * Hosts a single CITRN view-model for a Bijlage275C attachment. Set keeps the attachment and
 * forwards it to that view-model, and deactivation commits the kept attachment before base
 * deactivation.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275CViewModel : FiscaleBijlageBaseViewModel, IAangifte275CViewModel
    {
        /// <summary>
        /// This is the only reference the class keeps to the attachment, and it is set only in Set.
        /// OnDeactivate commits it.
        /// </summary>
        private Bijlage275C _bijlage275C;

        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public IBijlage275CAangifteCITRNViewModel AangifteCitrnVm { get; }

        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public Aangifte275CViewModel(IFiscaleBijlageViewModelInfoService infoService, 
                IBijlage275CAangifteCITRNViewModel aangifteCITRNVm)
            : base(infoService, BiztaxAangifteNummers.Aangifte275C)
        {
            AangifteCitrnVm = aangifteCITRNVm;
        }

        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(Bijlage275C bijlage)
        {
            _bijlage275C = bijlage;
            AangifteCitrnVm.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            // There is no null check here, so Set must have run before the screen is deactivated.
            _bijlage275C.Commit();
            base.OnDeactivate(close);
        }
    }
}
