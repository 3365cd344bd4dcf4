/*
 * Binds the base table control to Table1 of a 275B annex, with Table1.CreateRow as the new-row
 * delegate.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275BTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275BDataTable1RowEntry>,
        IAangifte275BTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275B bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
