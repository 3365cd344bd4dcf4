/*
 * Binds Table1 of a Bijlage328L to the shared table editor, which selects its first row when the
 * table has any.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte328LTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage328LDataTable1RowEntry>,
        IAangifte328LTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage328L bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
