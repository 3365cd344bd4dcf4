/*
 * Shows table 1 of annex 2751A in an editable table, together with the total fields from rubrieken
 * 414 and 415 of the return. It follows the same steps as the taxable-reserves screen: store the
 * annex, bind or rebind the two total controls, then give the rows and a row factory to the table
 * base class. Close and Accept end the screen with a negative or positive result.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    public class AndereInBalansVermeldeReservesViewModel : AangifteTableControlBaseViewModel<Bijlage2751ADataTable1RowEntry>, IAndereInDeBalansVermeldeReservesViewModel
    {
        #region Members

        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        private Bijlage2751A _bijlage;

        #endregion

        #region Properties

        public IRubriekViewModel TotaalBeginToestand { get; private set; }
        public IRubriekViewModel TotaalEindToestand { get; private set; }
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

        public AndereInBalansVermeldeReservesViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
        }

        #endregion

        /// <summary>
        /// No argument checks are made here. A null return or annex fails when it is first
        /// dereferenced below.
        /// </summary>
        public void Set(IAangifte aangifte, Bijlage2751A bijlage)
        {
            Bijlage = bijlage;

            var totaalBeginToestand = aangifte.Rubrieken.GetRubriek(414);
            var totaalEindToestand = aangifte.Rubrieken.GetRubriek(415);

            // A control is created on the first call only; on later calls the existing one is
            // rebound to the return's rubriek.
            if (TotaalBeginToestand == null) TotaalBeginToestand = _velrorelInputControlFromRubriekService.Create(totaalBeginToestand);
            else TotaalBeginToestand.Set(totaalBeginToestand);

            if (TotaalEindToestand == null) TotaalEindToestand = _velrorelInputControlFromRubriekService.Create(totaalEindToestand);
            else TotaalEindToestand.Set(totaalEindToestand);


            var rows = bijlage.Table1.Rows;
            // The rows and the factory both use Table1, so new rows land in the same table the
            // grid shows.
            Set(rows, () => Bijlage.Table1.CreateRow());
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
