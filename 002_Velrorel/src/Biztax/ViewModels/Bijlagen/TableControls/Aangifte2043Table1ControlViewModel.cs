/*
 * Feeds the base table control the Table1 rows of a 2043 annex and a delegate that makes new rows
 * through Table1.CreateRow.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte2043Table1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage2043DataTable1RowEntry>,
        IAangifte2043Table1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage2043 bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
