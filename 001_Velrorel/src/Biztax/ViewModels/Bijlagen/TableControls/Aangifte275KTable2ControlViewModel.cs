/*
 * Binds Table2 of a Bijlage275K to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275KTable2ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275KDataTable2RowEntry>,
        IAangifte275KTable2ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275K bijlage)
        {
            Set(bijlage.Table2.Rows, () => bijlage.Table2.CreateRow());
        }
    }
}
