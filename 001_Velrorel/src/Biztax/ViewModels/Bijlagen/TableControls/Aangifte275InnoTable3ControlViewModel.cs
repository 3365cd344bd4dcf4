/*
 * Hands Table3 of a Bijlage275Inno to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275InnoTable3ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275InnoDataTable3RowEntry>,
        IAangifte275InnoTable3ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275Inno bijlage)
        {
            Set(bijlage.Table3.Rows, () => bijlage.Table3.CreateRow());
        }
    }
}
