/*
 * Binds Table1 of a Bijlage276N to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276NTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276NDataTable1RowEntry>,
        IAangifte276NTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276N bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
