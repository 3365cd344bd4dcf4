/*
 * Screen view model for a 276T attachment that holds two injected table control view models and,
 * in Set, passes the attachment to both, table 1 before table 2.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Bijlage276TAangifte1ViewModel : Screen, IBijlage276TAangifte1ViewModel
    {
        /// <summary>
        /// Public setters let the table view models be replaced after construction; Set uses
        /// whichever instances are held at call time.
        /// </summary>
        public Velrorel.Biztax.ViewModels.Bijlagen.TableControls.IAangifte276TTable1ControlViewModel Table1Vm { get; set; }
        public Velrorel.Biztax.ViewModels.Bijlagen.TableControls.IAangifte276TTable2ControlViewModel Table2Vm { get; set; }

        public Bijlage276TAangifte1ViewModel(IAangifte276TTable1ControlViewModel table1Vm,
                                             IAangifte276TTable2ControlViewModel table2Vm)
        {
            Table1Vm = table1Vm;
            Table2Vm = table2Vm;
        }

        public void Set(Bijlage276T bijlage)
        {
            Table1Vm.Set(bijlage);
            Table2Vm.Set(bijlage);
        }
    }
}
