/*
 * Hands Table2 of a Bijlage276T to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276TTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276TDataTable2RowEntry>,
        IAangifte276TTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276T bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
