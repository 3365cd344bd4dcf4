/*
 * Connects Table1 of a 275Inno annex to the base table control and supplies Table1.CreateRow for
 * new rows.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class Aangifte275InnoTable1ControlViewModel : AangifteTableControlBaseViewModel<Aangiftes.Entities.Bijlagen.Bijlage275InnoDataTable1RowEntry>,
        IAangifte275InnoTable1ControlViewModel
    {
        public void Set(Aangiftes.Entities.Bijlagen.Bijlage275Inno bijlage)
        {
            Set(bijlage.Table1.Rows, () => bijlage.Table1.CreateRow());
        }
    }
}
