using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Screen for annex 275A: one input control per rubriek of the annex, in rubriek order. A later
    /// Set reuses the controls shown for the same rubrieken. The annex commits itself when one of
    /// its rubrieken changes.
    /// </summary>
    public class Aangifte275AViewModel : FiscaleBijlageBaseViewModel, IAangifte275AViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private IList<IRubriekViewModel> _rubrieken = new List<IRubriekViewModel>();

        public Bijlage275A Bijlage { get; private set; }

        public IList<IRubriekViewModel> Rubrieken
        {
            get { return _rubrieken; }
            private set
            {
                _rubrieken = value;
                NotifyOfPropertyChange(() => Rubrieken);
            }
        }

        public Aangifte275AViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte275A)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public void Set(Bijlage275A bijlage)
        {
            Bijlage = bijlage;
            var huidige = Rubrieken;
            Rubrieken = bijlage.Rubrieken.OrderBy(r => r.Key)
                .Select((r, i) => _rubriekViewModelCreaterService.CreateOrUpdate(i < huidige.Count ? huidige[i] : null, r.Value))
                .ToList();
        }
    }
}
