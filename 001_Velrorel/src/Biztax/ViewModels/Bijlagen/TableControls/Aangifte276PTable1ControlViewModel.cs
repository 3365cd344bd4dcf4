/*
 * Binds Table1 of a Bijlage276P to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276PTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276PDataTable1RowEntry>,
        IAangifte276PTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276P bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
