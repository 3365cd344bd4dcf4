/*
 * Hands Table4 of a Bijlage275Inno to the base editor, with that table's CreateRow as the row
 * factory.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275InnoTable4ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275InnoDataTable4RowEntry>,
        IAangifte275InnoTable4ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275Inno bijlage)
        {
            Set(bijlage.Table4.Rows, () => bijlage.Table4.CreateRow());
        }
    }
}
