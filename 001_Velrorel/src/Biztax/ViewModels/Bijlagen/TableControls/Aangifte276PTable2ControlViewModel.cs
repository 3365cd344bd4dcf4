/*
 * Hands Table2 of a Bijlage276P to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276PTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276PDataTable2RowEntry>,
        IAangifte276PTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276P bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
