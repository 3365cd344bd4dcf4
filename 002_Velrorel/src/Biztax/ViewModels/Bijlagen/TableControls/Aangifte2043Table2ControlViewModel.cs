/*
 * Same wiring as the Table1 control, but over Table2 of a 2043 annex; the delegate reads
 * bijlage.Table2 each time it runs.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte2043Table2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage2043DataTable2RowEntry>,
        IAangifte2043Table2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage2043 bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
