/*
 * Hands Table2 of a Bijlage276N to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276NTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276NDataTable2RowEntry>,
        IAangifte276NTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276N bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
