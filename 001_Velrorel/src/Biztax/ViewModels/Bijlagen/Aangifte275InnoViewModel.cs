/*
 * Gives a Bijlage275Inno attachment a four-tab editor. The tabs are exempt innovation income,
 * deductible innovation income, the net-income annex and the qualifying-investments annex. Set
 * stores the attachment and passes it to all four table view-models in tab order. Deactivation
 * runs the base first and then commits the attachment, but only if one is held.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275InnoViewModel : FiscaleBijlageBaseViewModel, IAangifte275InnoViewModel
    {
        // ---------------------------------------------------------
        //
        // fields
        //
        // ---------------------------------------------------------
        private readonly IAangifte275InnoTable1ControlViewModel _table1;
        /// <summary>
        /// The four table fields are filled once by the constructor and are read only by Set.
        /// </summary>
        private readonly IAangifte275InnoTable2ControlViewModel _table2;
        private readonly IAangifte275InnoTable3ControlViewModel _table3;
        private readonly IAangifte275InnoTable4ControlViewModel _table4;

        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public Bijlage275Inno Bijlage { get; set; }
        /// <summary>
        /// The factory builds this once in the constructor; its private setter keeps other code
        /// from replacing the navigation.
        /// </summary>
        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen
        {
            get;
            private set;
        }

        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public Aangifte275InnoViewModel(IFiscaleBijlageViewModelInfoService infoService,
            IAangifte275InnoTable1ControlViewModel table1,
            IAangifte275InnoTable2ControlViewModel table2,
            IAangifte275InnoTable3ControlViewModel table3,
            IAangifte275InnoTable4ControlViewModel table4,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
            : base(infoService, BiztaxAangifteNummers.Aangifte275Inno)
        {
            _table1 = table1;
            _table2 = table2;
            _table3 = table3;
            _table4 = table4;

            // Array order sets tab order, so table1 is item 0 and table4 is item 3.
            NavigationScreen = navigationFactory.Create(new[]
            {
                new FiscaleBijlageTabNavigationItem(Aangifte275Inno.VrijgesteldeInnovatieInkomstenTitel, table1),
                new FiscaleBijlageTabNavigationItem(Aangifte275Inno.AftrekbareInnovatieInkomstenTitel, table2),
                new FiscaleBijlageTabNavigationItem(Aangifte275Inno.Bijlage1VasteStellingNettoInkomstenTitelShort, table3),
                new FiscaleBijlageTabNavigationItem(Aangifte275Inno.Bijlage2InvesteringenInKwalificerendeUitgavenTitelShort, table4)
            }, Bijlage275Inno.Bijlage1VasteStellingTabTitel);

            // The screen opens on the exempt-innovation-income tab, the first array item.
            NavigationScreen.NavigationItems[0].Select();
        }

        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(Bijlage275Inno bijlage)
        {
            // Bijlage has a public setter, so other code can replace it after Set; OnDeactivate
            // commits whatever it holds at that moment.
            Bijlage = bijlage;
            // All four tables get the same instance, so edits made in any tab change one shared
            // object that is then committed.
            _table1.Set(bijlage);
            _table2.Set(bijlage);
            _table3.Set(bijlage);
            _table4.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            // The null guard lets the screen be deactivated before any Set without throwing.
            if (Bijlage != null)
                Bijlage.Commit();
        }
    }
}
