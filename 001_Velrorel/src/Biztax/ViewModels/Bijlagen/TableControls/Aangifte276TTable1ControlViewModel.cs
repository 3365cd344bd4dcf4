/*
 * Binds Table1 of a Bijlage276T to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276TTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276TDataTable1RowEntry>,
        IAangifte276TTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276T bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
