/*
 * Hands the table control base the Table2 rows of a Bijlage275Inno, plus a factory that makes each
 * new row through Table2.CreateRow.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275InnoTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275InnoDataTable2RowEntry>,
        IAangifte275InnoTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275Inno bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
