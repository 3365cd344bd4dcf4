/*
 * Hands Table6 of a Bijlage276T to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276TTable6ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276TDataTable6RowEntry>,
        IAangifte276TTable6ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276T bijlage)
        {
            Set(bijlage.Table6.Rows, () => bijlage.Table6.CreateRow());
        }
    }
}
