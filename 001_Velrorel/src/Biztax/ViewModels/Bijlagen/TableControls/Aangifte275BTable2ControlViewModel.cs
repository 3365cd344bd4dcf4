/*
 * Binds the rows of Table2 of a Bijlage275B to the shared table editor, which selects the first
 * row when the table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275BTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275BDataTable2RowEntry>,
        IAangifte275BTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275B bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
