/*
 * Checks the return's consistency rules: setting rubrieken breaks or restores assertions, the
 * constraints panel counts the broken rules and steps through them, and the Venb, BniVen and Rpb
 * dossier checkers report missing company data, broken global rules and annex errors. Small
 * hand-made classes take the place of the DI container and the UI: one builds objects from
 * lambdas, one records the annex the panel asks to show, and one returns no printouts. A checker
 * reads its dossier through the container, so SetDossier comes before Check. Check is run again
 * after each change before its flags are read.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J8: the assertions flag the rubrieken of a rule that does not hold, the side panel steps
    /// through them, and the Biztax dossier check reports what blocks the file.
    /// The product factories read the Biztax setting (GlobalSettings.IsBiztaxEnabled), so these
    /// run with the other tests of Settings.Default.
    /// </summary>
    [Collection("Settings.Default")]
    public class ChecksTests
    {
        /// <summary>
        /// Turns a lambda into an IFactory&lt;T&gt;; the panel's message view models are built from
        /// nested factories of this kind instead of by a container.
        /// </summary>
        private class Factory<T> : IFactory<T>
        {
            private readonly Func<T> _create;
            public Factory(Func<T> create) { _create = create; }
            public T Create() { return _create(); }
        }

        /// <summary>
        /// Records the last annex the panel asks for. It reports that no help screen exists, so
        /// annex navigation is the only thing observed.
        /// </summary>
        private class Hulpschermen : IRubriekHulpschermProvider
        {
            public BiztaxAangifteNummers? Getoond;
            public bool HasHulpschermFor(int rubriekId) { return false; }
            public bool ShowHulpschermDialog(int rubriekId) { return false; }
            public void ShowFiscaleBijlage(BiztaxAangifteNummers aangifteNummer) { Getoond = aangifteNummer; }
            public void SetFiscaleBijlageNavigationService(IFiscaleBijlageNavigationService service) { }
        }

        private class GeenBijlagen : IBijlageFromDossierService
        {
            /// <summary>
            /// Returns null for every annex, so the panel can be built without printouts.
            /// </summary>
            public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer) { return null; }
        }

        // Exempt gifts (ExemptGifts_D) may not exceed the liberalities (f_corp_1403), and gifts
        // need at least 40 of liberalities (f_corp_1405): gifts of 100 without liberalities break
        // both. Liberalities of 2000 are disallowed expenses, so the result becomes 2000 and the
        // gifts stay within 5% of it (f_corp_1404: 100): the return is complete again.
        [Fact]
        public void AVenbReturnBreakingARuleIsFlaggedAndTheCompleteOneIsNot()
        {
            var aangifte = new VenbFactory().CreateAangifte2751A();
            var giften = aangifte.Rubrieken[(int)AangifteVenbTaxonomie.ExemptGifts_D];
            var hulpschermen = new Hulpschermen();
            var paneel = new AangifteConstraintsViewModel(new GeenBijlagen(), new Factory<IConstraintMessageViewModel>(() =>
                new ConstraintMessageViewModel(new Factory<IErrorMsgTextPartViewModel>(() => new ErrorMsgTextPartViewModel()),
                    new Factory<IErrorMsgLinkPartViewModel>(() => new ErrorMsgLinkPartViewModel()))), hulpschermen);
            // The panel is bound to the return and its assertions; on a new 275.1A no rule is
            // broken.
            paneel.Set(aangifte, aangifte.Assertions);
            Assert.Equal(0, paneel.AmountOfErrors);

            aangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.ExemptGifts_D, 100d);

            // The broken rule's id becomes the rubriek's Error text; with gifts of 100 and no
            // liberalities, both f_corp_1403 and f_corp_1405 fail, so there are two violations.
            Assert.Equal(BiztaxAssertions.f_corp_1403, giften.Error);
            Assert.Equal(2, aangifte.Assertions.ViolationsCount);
            Assert.Equal(2, paneel.AmountOfErrors);
            Assert.Equal("f_corp_1403", paneel.CurrentError.Id);
            // The panel starts on the first violation, and NextError moves to the second, which is
            // the last one, so the count cannot go higher.
            paneel.NextError();
            Assert.Equal("f_corp_1405", paneel.CurrentError.Id);
            Assert.False(paneel.CanErrorCountIncrease);
            paneel.PreviousError();
            // After PreviousError the panel is back on the first error, shown as position 1.
            Assert.Equal(1, paneel.Count);

            var focus = false;
            giften.OnFocus += (s, e) => focus = true;
            // ShowControl accepts a rubriek id as text, which raises OnFocus on that rubriek, or
            // an annex name, which is passed to the help screen provider as its annex number.
            paneel.ShowControl(((int)AangifteVenbTaxonomie.ExemptGifts_D).ToString());
            paneel.ShowControl("275U");
            Assert.True(focus);
            Assert.Equal(BiztaxAangifteNummers.Aangifte275U, hulpschermen.Getoond);

            // The errors clear on the rubriek, on the assertions and on the panel without any call
            // to the panel, and the panel hides once no error is left.
            aangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.Liberalities_D, 2000d);

            Assert.Equal(string.Empty, giften.Error);
            Assert.Equal(0, aangifte.Assertions.ViolationsCount);
            Assert.Equal(0, paneel.AmountOfErrors);
            Assert.False(paneel.IsVisible);
        }

        [Fact]
        public void TheBiztaxCheckReportsMissingDossierDataAndBrokenRules()
        {
            var venb = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            var huidigVenb = new CurrentDossierContainer(BiztaxModules.Venb);
            var checkVenb = new Venb.Services.Biztax.BiztaxDossierCheckerService(huidigVenb);
            huidigVenb.SetDossier(venb);
            checkVenb.Check();
            Assert.True(checkVenb.HasErrors);
            // A new dossier has no company name, so the required-fields list includes it, while
            // every global rule still holds.
            Assert.Contains(Messages.DossierGegevensNaam, checkVenb.DossierInfoVerplichteVeldenList);
            Assert.False(checkVenb.GlobalContraintsHasErrors);
            venb.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.ExemptGifts_D, 100d);
            checkVenb.Check();
            Assert.True(checkVenb.GlobalContraintsHasErrors);

            // The same steps for BniVen, with its own checker type.
            var dossier = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            var huidig = new CurrentDossierContainer(BiztaxModules.BniVen);
            var check = new BniVen.Services.Biztax.BiztaxDossierCheckerService(huidig);
            huidig.SetDossier(dossier);

            check.Check();
            Assert.True(check.HasErrors);
            Assert.Contains(Messages.DossierGegevensNaam, check.DossierInfoVerplichteVeldenList);
            Assert.False(check.GlobalContraintsHasErrors);

            // Gifts (1601) above the liberalities (1216): f_corp_1403_n.
            dossier.HoofdAangifte.Rubrieken.Set(1601, 100d);
            check.Check();
            Assert.True(check.GlobalContraintsHasErrors);
        }

        /// <summary>
        /// Rpb: a complete dossier passes; a row of annex 2765A whose description is changed to
        /// two characters (refused: it needs three) is reported under its annex and blocks the
        /// file.
        /// </summary>
        [Fact]
        public void TheRpbBiztaxCheckReportsAnAnnexWithAnError()
        {
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            var info = dossier.DossierInfoVennootschap;
            // Every field this check requires is filled in, so the first check finds no error.
            info.DossierNaam = "Vzw De Test";
            info.Adres = "Kerkstraat";
            info.HuisNummer = "1";
            info.PostCode = "9000";
            info.NationaalNr = "0123.456.749";
            var persoon = dossier.BiztaxPersoon;
            persoon.VoorNaam = "An";
            persoon.Naam = "Peeters";
            persoon.Straat = "Kerkstraat";
            persoon.StraatNummer = "1";
            persoon.Postcode = "9000";
            persoon.TelefoonOfFaxLokaalNummer = "123456";
            var huidig = new CurrentDossierContainer(BiztaxModules.Rpb);
            var check = new Rpb.Services.Biztax.BiztaxDossierCheckService(huidig);
            huidig.SetDossier(dossier);
            check.Check();
            Assert.False(check.HasErrors);

            // The row is added with a valid description and changed to two characters after it is
            // in the table, so the check sees an edit of an existing row.
            var rij = dossier.Bijlage2765A.Table1.CreateRow();
            rij.Omschrijving = "Coupon";
            dossier.Bijlage2765A.Table1.Rows.Add(rij);
            rij.Omschrijving = "ab";
            check.Check();

            // Bijlages maps each annex number to whether that annex has errors, and 2765A is
            // flagged here.
            Assert.True(check.Bijlages[BiztaxAangifteNummers.Aangifte2765A]);
            Assert.True(check.HasErrors);
        }
    }
}
