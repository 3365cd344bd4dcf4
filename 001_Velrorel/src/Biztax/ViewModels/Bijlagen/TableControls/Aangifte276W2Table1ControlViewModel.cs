/*
 * Binds Table1 of a Bijlage276W2 to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276W2Table1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276W2DataTable1RowEntry>,
        IAangifte276W2Table1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276W2 bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
