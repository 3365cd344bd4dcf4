/*
 * Binds Table1 of a Bijlage328K to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte328KTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage328KDataTable1RowEntry>,
        IAangifte328KTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage328K bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
