/*
 * Hands Table1 of a Bijlage275R to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275RTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275RDataTable1RowEntry>,
        IAangifte275RTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275R bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
