/*
 * Shows table 2 of annex 2751A in an editable table, together with two total fields taken from the
 * return. Set binds both totals, rubrieken 426 and 427, and hands the table rows plus a row
 * factory to the shared table base class. The same instance can be set again: the total controls
 * built on the first call are rebound rather than rebuilt. Close and Accept end the screen with a
 * negative or positive result.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    public class AndereBelastbareReservesViewModel : AangifteTableControlBaseViewModel<Bijlage2751ADataTable1RowEntry>, IAndereBelastbareReservesViewModel
    {
        #region Members

        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        private Bijlage2751A _bijlage;

        #endregion

        #region Properties

        public IRubriekViewModel TotaalBeginToestand { get; private set; }
        public IRubriekViewModel TotaalEindToestand { get; private set; }

        /// <summary>
        /// Raises a change notification only when a different annex object is assigned.
        /// </summary>
        public Bijlage2751A Bijlage
        {
            get { return _bijlage; }
            set
            {
                if (Equals(value, _bijlage))
                {
                    return;
                }

                _bijlage = value;

                NotifyOfPropertyChange(() => Bijlage);
            }
        }
        #endregion

        #region Constructors

        public AndereBelastbareReservesViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            if (velrorelInputControlFromRubriekService == null) throw new ArgumentNullException("velrorelInputControlFromRubriekService");
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
        }

        #endregion

        /// <summary>
        /// Both arguments are required. The annex is stored before the rows are bound, because the
        /// row factory reads it.
        /// </summary>
        public void Set(IAangifte aangifte, Bijlage2751A bijlage)
        {
            if (aangifte == null) throw new ArgumentNullException("aangifte");
            if (bijlage == null) throw new ArgumentNullException("bijlage");

            Bijlage = bijlage;

            var totaalBeginToestand = aangifte.Rubrieken.GetRubriek(426);
            var totaalEindToestand = aangifte.Rubrieken.GetRubriek(427);

            // The first call creates the control through the service; later calls reuse the
            // control and point it at the new rubriek.
            if (TotaalBeginToestand == null) TotaalBeginToestand = _velrorelInputControlFromRubriekService.Create(totaalBeginToestand);
            else TotaalBeginToestand.Set(totaalBeginToestand);

            if (TotaalEindToestand == null) TotaalEindToestand = _velrorelInputControlFromRubriekService.Create(totaalEindToestand);
            else TotaalEindToestand.Set(totaalEindToestand);

            var rows = bijlage.Table2.Rows;
            // The factory lambda reads the Bijlage property when a row is added, not when Set
            // runs. If Bijlage is replaced later, new rows go into the new annex's table 2.
            Set(rows, () => Bijlage.Table2.CreateRow());
        }

        public void Close()
        {
            TryClose(false);
        }

        public void Accept()
        {
            TryClose(true);
        }
    }
}
