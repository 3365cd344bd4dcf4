/*
 * Binds Table1 of a Bijlage275K to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275KTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275KDataTable1RowEntry>,
        IAangifte275KTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275K bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
