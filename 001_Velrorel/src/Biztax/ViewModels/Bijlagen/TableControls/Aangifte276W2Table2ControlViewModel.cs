/*
 * Hands Table2 of a Bijlage276W2 to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276W2Table2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276W2DataTable2RowEntry>,
        IAangifte276W2Table2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276W2 bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
