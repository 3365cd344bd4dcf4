/*
 * Passes a 275COV annex's Table1 rows to the base control; new rows come from Table1.CreateRow
 * through the captured bijlage.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275COVTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275COVDataTable1RowEntry>,
        IAangifte275COVTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275COV bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
