/*
 * Binds Table5 of a Bijlage276T to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte276TTable5ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage276TDataTable5RowEntry>,
        IAangifte276TTable5ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage276T bijlage)
        {
            Set(bijlage.Table5.Rows, () => bijlage.Table5.CreateRow());
        }
    }
}
