/*
 * Binds Table1 of a Bijlage276K to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276KTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276KDataTable1RowEntry>,
        IAangifte276KTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276K bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
