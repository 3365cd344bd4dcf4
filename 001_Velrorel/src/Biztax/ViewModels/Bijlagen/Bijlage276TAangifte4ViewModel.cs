/*
 * Groups two table view-models for part of a Bijlage276T attachment on a Caliburn.Micro Screen,
 * which is not a fiscal-bijlage base class. Set passes the same attachment to both tables. The
 * class keeps no reference to the attachment and commits nothing itself.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Bijlage276TAangifte4ViewModel : Screen, IBijlage276TAangifte4ViewModel
    {
        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public IAangifte276TTable5ControlViewModel Table1Vm { get; set; }
        /// <summary>
        /// Both table properties have public setters. Replacing one after construction changes
        /// which instance the next Set reaches.
        /// </summary>
        public IAangifte276TTable6ControlViewModel Table2Vm { get; set; }
        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public Bijlage276TAangifte4ViewModel(IAangifte276TTable5ControlViewModel table1Vm, IAangifte276TTable6ControlViewModel table2Vm)
        {
            Table1Vm = table1Vm;
            Table2Vm = table2Vm;
        }
        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(Bijlage276T bijlage)
        {
            // The tables are filled in order, Table1Vm before Table2Vm, and both get the same
            // instance.
            Table1Vm.Set(bijlage);
            Table2Vm.Set(bijlage);
        }
    }
}
