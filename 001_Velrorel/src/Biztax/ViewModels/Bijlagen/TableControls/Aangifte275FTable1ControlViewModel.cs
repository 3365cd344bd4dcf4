/*
 * Binds the rows of Table1 of a Bijlage275F to the shared table editor. It also keeps a view model
 * for the annex's Rubriek100054 field.
 */
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275FTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275FDataTable1RowEntry>,
        IAangifte275FTable1ControlViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        /// <summary>
        /// Null until the first Set call.
        /// </summary>
        private IRubriekViewModel _rubriek275FTotaal;

        public IRubriekViewModel Rubriek275FTotaal
        {
            get { return _rubriek275FTotaal; }
            // Raises a change notification only when the new instance differs by Equals.
            private set
            {
                if (Equals(value, _rubriek275FTotaal)) return;
                _rubriek275FTotaal = value;
                NotifyOfPropertyChange(() => Rubriek275FTotaal);
            }
        }

        public Aangifte275FTable1ControlViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275F bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
            // Runs after the rows are bound and passes the current view model, or null on the
            // first call, to CreateOrUpdate.
            Rubriek275FTotaal = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek275FTotaal, bijlage.Rubriek100054);
        }
    }
}
