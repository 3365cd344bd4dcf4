/*
 * Tests how ledger accounts are linked to rubrieken through KoppelingPlan, using one stub that
 * offers rubrieken 1201 and 1208, total rubriek 1240 and the default percentages. The tests cover
 * four things: a remembered link being reused on re-import, a remembered rubriek that is no longer
 * offered, an unknown account, and an edit made through the service being written back. The last
 * test traces the limit and disallowed percentages through the total of a rubriek, and checks that
 * a clone is independent of its source.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// Accounting link (import of ledger accounts into disallowed-expense rubrieken) and the
    /// disallowed expenses per rubriek.
    /// </summary>
    public class KoppelingMetBoekhoudingTests
    {
        /// <summary>
        /// One stub serves all three provider interfaces, so the plan and the default expenses see
        /// the same two rubrieken; rubriek 1208 defaults to 31% disallowed and every other number
        /// to 100%.
        /// </summary>
        class Rubrieken : IKoppelingPlanRubriekenProvider, IVerworpenUitgavenRubriekenProviderService, IVerworpenUitgavenDefaultValuesProviderService
        {
            public ICollection<int> Get() { return new List<int> { 1201, 1208 }; }
            public IList<int> GetRubrieken() { return new List<int> { 1201, 1208 }; }
            /// <summary>
            /// An empty list means that no rubriek is compensated negatively in these tests.
            /// </summary>
            public IList<int> GetNegatiefTeCompenserenRubrieken() { return new List<int>(); }
            public int TotaalRubriek { get { return 1240; } }
            public double GetDefaultPctVerworpen(int rubriekNr) { return rubriekNr == 1208 ? 31 : 100; }
        }

        [Fact]
        public void ReimportedAccountIsRelinkedFromHistoryWithItsPercentages()
        {
            var plan = new KoppelingPlan(new Rubrieken(), new GrootboekRekeningToRubriekMapper());
            var restaurant = new GrootboekRekening(640000, "Restaurant", 1000, 1000, 31, 100, null) { ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag };
            // Linking with an explicit rubriek also records account 640000 under 1208, which is
            // the mapping ResetButKeepMapping keeps.
            plan.Koppel(1208, restaurant);
            Assert.Equal(1208, restaurant.TeKoppelenRubriek);

            // Next year's import: same account, only the amount, no percentages.
            plan.ResetButKeepMapping();
            // The new import carries 0% disallowed, so the assertion of 31 below shows that the
            // percentages come from the remembered account.
            var nieuw = new GrootboekRekening(640000, "Restaurant", 2000, 2000, 0, 100, null) { ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag };
            // Without a rubriek argument, the plan looks the account number up in the kept
            // mapping.
            plan.Koppel(nieuw);

            int rubriekId;
            Assert.True(plan.TryGetGekoppeldeRubriekId(nieuw, out rubriekId));
            Assert.Equal(1208, rubriekId);
            Assert.Equal(31, plan.GetGrootboekRekeningen(1208).Single().PctVerworpen);
            Assert.Empty(plan.GetOngekoppeldeRekeningen());
        }

        [Fact]
        public void AccountRememberedUnderASectionNoLongerSupportedIsImportedUnlinked()
        {
            var plan = new KoppelingPlan(new Rubrieken(), new GrootboekRekeningToRubriekMapper());
            // An older dossier remembers the account under section 1205, which this year lacks.
            plan.AddToMapping(1205, new GrootboekRekening(640000, "Restaurant", 1000, 1000, 31, 100, null));

            var nieuw = new GrootboekRekening(640000, "Restaurant", 2000, 2000, 0, 100, null) { ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Bedrag };
            plan.Koppel(nieuw);

            Assert.False(plan.IsGekoppeld(nieuw));
            Assert.Same(nieuw, plan.GetOngekoppeldeRekeningen().Single());
        }

        [Fact]
        public void UnknownAccountStaysUnlinkedAndVerworpenDefaultsToHundredPercent()
        {
            var plan = new KoppelingPlan(new Rubrieken(), new GrootboekRekeningToRubriekMapper());
            // The account arrives with 0%; the test expects Koppel to raise a Verworpen account
            // with no link to 100%.
            var boete = new GrootboekRekening(671000, "Boetes", 500, 500, 0, 100, null) { ImportedGrootboekRekeningType = ImportedGrootboekRekeningTypes.Verworpen };
            plan.Koppel(boete);

            Assert.False(plan.IsGekoppeld(boete));
            Assert.Equal(100, boete.PctVerworpen);
            Assert.Same(boete, plan.GetOngekoppeldeRekeningen().Single());
        }

        [Fact]
        public void AccountLinkedByAnOverwritingImportIsShownForEditingAndItsEditIsKept()
        {
            // The overwriting import empties the manual entries, sections and all.
            var koppeling = new Velrorel.Venb.Entities.Aangifte.VenbFactory().CreateKoppelingMetBoekhouding();
            var restaurant = new GrootboekRekening(640000, "Restaurant", 1000, 1000, 31, 100, null);
            // Marking the account for 1208 before Load makes the load place it under that rubriek.
            restaurant.SetTeKoppelenRubriek(1208);
            koppeling.Load(new List<GrootboekRekening> { restaurant });
            var service = new VerworpenUitgavenWithKoppelingBoekhoudingService(koppeling.KoppelingsMetBoekhoudingPlan);

            // The lists are keyed by rubriek number and are copies, so the edit below reaches the
            // plan only through CopyFromKoppelingen.
            var lijsten = service.GetKoppeldeGrootboekRekeningenAndVerworpenUitgavenCopy();
            lijsten[1208].Single(r => r.GrootboekRekeningNummer == 640000).Bedrag = 1500;
            service.CopyFromKoppelingen(lijsten);

            Assert.Equal(1500, koppeling.KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven.GetKoppelingen()[1208].Single().Bedrag);
        }

        [Fact]
        public void TotalPerRubriekAppliesLimitAndDisallowedPercentage()
        {
            var rubrieken = new Rubrieken();
            // Both stub roles are passed, so the defaults take the rubrieken and the 31% for
            // rubriek 1208 from the same object.
            var uitgaven = VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(rubrieken, rubrieken);
            var restaurant = uitgaven.GetVerworpenUitgaven(1208).Single();
            Assert.Equal(31, restaurant.PctVerworpen);

            restaurant.Bedrag = 1000;
            restaurant.PctBeperkenTot = 50;
            // 1000 limited to 50% is 500, and 31% of 500 is 155; rubriek 1201 has no amount, so
            // its total is 0.
            Assert.Equal(155, uitgaven.GetTotal(1208), 6);
            Assert.Equal(155, restaurant.TotaalRubriek.Value, 6);
            Assert.Equal(0, uitgaven.GetTotal(1201));

            // The clone keeps its own amounts: zeroing the original leaves the clone's total at
            // 155.
            var kopie = uitgaven.Clone();
            restaurant.Bedrag = 0;
            Assert.Equal(155, kopie.GetTotal(1208), 6);
        }
    }
}
