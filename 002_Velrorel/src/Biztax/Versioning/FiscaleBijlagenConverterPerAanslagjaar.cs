/*
 * Carries the fiscal bijlagen of a dossier over to the next aanslagjaar, with one Convert overload
 * per dossier kind. The Venb overload visits the most bijlagen. The BniVen overload visits the
 * same ones except 275A and 275Inno. The Rpb overload only handles APT8. Each private converter
 * does one of four things: moves values from one rubriek into another and clears the source,
 * resets the bijlage, keeps a few values across a reset, or leaves the bijlage unchanged.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Versioning
{
    public class FiscaleBijlagenConverterPerAanslagjaar
    {
        public void Convert(IDossierVenb dossier)
        {
            ConvertBijlage2751A(dossier.Aangifte2751ABijlage);
            ConvertBijlage275A(dossier.Aangifte275A);
            ConvertBijlage204_3(dossier.Aangifte2043);
            ConvertBijlage275B(dossier.Aangifte275B);
            ConvertBijlage275K(dossier.Aangifte275K);
            ConvertBijlage276K(dossier.Aangifte276K);
            ConvertBijlage276N(dossier.Aangifte276N);
            ConvertBijlage276P(dossier.Aangifte276P);
            ConvertBijlage275C(dossier.Aangifte275C);
            ConvertBijlage275F(dossier.Aangifte275F);
            ConvertBijlage275P(dossier.Aangifte275P);
            ConvertBijlage275R(dossier.Aangifte275R);
            ConvertBijlage275U(dossier.Aangifte275U);
            ConvertBijlage275W(dossier.Aangifte275W);
            ConvertBijlage276T(dossier.Aangifte276T);
            ConvertBijlage276W1(dossier.Aangifte276W1);
            ConvertBijlage276W2(dossier.Aangifte276W2);
            ConvertBijlage276W3(dossier.Aangifte276W3);
            ConvertBijlage276W4(dossier.Aangifte276W4);
            ConvertBijlage328K(dossier.Aangifte328K);
            ConvertBijlage328L(dossier.Aangifte328L);
            ConvertBijlage275Inno(dossier.Aangifte275Inno);
            ConvertBijlageAPT8(dossier.Aangifte274APT8);
            ConvertBijlageAPT9(dossier.Aangifte274APT9);
            ConvertBijlage275COVID(dossier.Aangifte275COV);
            ConvertBijlageConventions(dossier.AangifteConventions);
            ConvertBijlage275SE(dossier.Aangifte275SE);
        }

        public void Convert(IDossierBniVen dossier)
        {
            ConvertBijlage2751A(dossier.Aangifte2751ABijlage);
            ConvertBijlage204_3(dossier.Aangifte2043);
            ConvertBijlage275B(dossier.Aangifte275B);
            ConvertBijlage275K(dossier.Aangifte275K);
            ConvertBijlage276K(dossier.Aangifte276K);
            ConvertBijlage276N(dossier.Aangifte276N);
            ConvertBijlage276P(dossier.Aangifte276P);
            ConvertBijlage275C(dossier.Aangifte275C);
            ConvertBijlage275F(dossier.Aangifte275F);
            ConvertBijlage275P(dossier.Aangifte275P);
            ConvertBijlage275R(dossier.Aangifte275R);
            ConvertBijlage275U(dossier.Aangifte275U);
            ConvertBijlage275W(dossier.Aangifte275W);
            ConvertBijlage276T(dossier.Aangifte276T);
            ConvertBijlage276W1(dossier.Aangifte276W1);
            ConvertBijlage276W2(dossier.Aangifte276W2);
            ConvertBijlage276W3(dossier.Aangifte276W3);
            ConvertBijlage276W4(dossier.Aangifte276W4);
            ConvertBijlage328K(dossier.Aangifte328K);
            ConvertBijlage328L(dossier.Aangifte328L);
            ConvertBijlageAPT8(dossier.Aangifte274APT8);
            ConvertBijlageAPT9(dossier.Aangifte274APT9);
            ConvertBijlage275COVID(dossier.Aangifte275COV);
            ConvertBijlageConventions(dossier.AangifteConventions);
            ConvertBijlage275SE(dossier.Aangifte275SE);
        }

        /// <summary>
        /// Rpb dossiers only get their APT8 bijlage reset, reached through Bijlage274APT8 rather
        /// than an Aangifte property.
        /// </summary>
        public void Convert(IDossierRpb dossier)
        {
            ConvertBijlageAPT8(dossier.Bijlage274APT8);
        }
  
        private static void ConvertBijlage275Inno(Bijlage275Inno bijlage)
        {
            // Per Table1 row, the G value is copied into D before G is reset, so the copy keeps
            // the value.
            foreach(var row in bijlage.Table1.Rows)
            {
                row.RubriekVrijgesteldeD.Value = row.RubriekVrijgesteldeG.Value;
                row.RubriekVrijgesteldeG.Reset();
            }

            foreach(var row in bijlage.Table2.Rows)
            {
                // Per Table2 row, the same copy-then-reset moves N into K.
                row.RubriekAftrekK.Value = row.RubriekAftrekN.Value;
                row.RubriekAftrekN.Reset();
            }
        }

        private static void ConvertBijlage2751A(Bijlage2751A bijlage)
        {
            foreach(var row in bijlage.Table1.Rows)
            {
                // In both tables, column 3 is copied into column 2 before column 3 is reset.
                row.Rubrieken[2].Value = row.Rubrieken[3].Value;
                row.Rubrieken[3].Reset();
            }

            foreach(var row in bijlage.Table2.Rows)
            {
                row.Rubrieken[2].Value = row.Rubrieken[3].Value;
                row.Rubrieken[3].Reset();
            }
        }

        private static void ConvertBijlage275A(Bijlage275A bijlage)
        {
            // Rubrieken 2 to 7 each move one step up, reduced by the paired rubriek 18 to 22 and
            // floored at zero. They are written from 7 down, so every read sees a value not yet
            // overwritten. Rubriek6 100 and Rubriek22 30 give Rubriek7 70, while Rubriek6 20 and
            // Rubriek22 30 give 0.
            bijlage.Rubriek7.Value = Math.Max(bijlage.Rubriek6.Value - bijlage.Rubriek22.Value, 0);
            bijlage.Rubriek6.Value = Math.Max(bijlage.Rubriek5.Value - bijlage.Rubriek21.Value, 0);
            bijlage.Rubriek5.Value = Math.Max(bijlage.Rubriek4.Value - bijlage.Rubriek20.Value, 0);
            bijlage.Rubriek4.Value = Math.Max(bijlage.Rubriek3.Value - bijlage.Rubriek19.Value, 0);
            bijlage.Rubriek3.Value = Math.Max(bijlage.Rubriek2.Value - bijlage.Rubriek18.Value, 0);
            // The new Rubriek2 is the sum of 9 and 10, taken before those two are zeroed below.
            bijlage.Rubriek2.Value = bijlage.Rubriek9.Value + bijlage.Rubriek10.Value;
            bijlage.Rubriek9.Value = 0;
            bijlage.Rubriek10.Value = 0;
            // The deductions 18 to 23 and the inputs 9 and 10 are cleared after their values have
            // been used above.
            bijlage.Rubriek23.Value = 0;
            bijlage.Rubriek22.Value = 0;
            bijlage.Rubriek21.Value = 0;
            bijlage.Rubriek20.Value = 0;
            bijlage.Rubriek19.Value = 0;
            bijlage.Rubriek18.Value = 0;

            // Rubrieken 26 to 30 move one step up into 27 to 31, top down. The old value of 31 is
            // dropped and 26 is cleared.
            bijlage.Rubriek31.Value = bijlage.Rubriek30.Value;
            bijlage.Rubriek30.Value = bijlage.Rubriek29.Value;
            bijlage.Rubriek29.Value = bijlage.Rubriek28.Value;
            bijlage.Rubriek28.Value = bijlage.Rubriek27.Value;
            bijlage.Rubriek27.Value = bijlage.Rubriek26.Value;
            bijlage.Rubriek26.Value = 0;
        }

        private static void ConvertBijlage328L(Bijlage328L bijlage)
        {
            // All rubriek values are reset and every table row is deleted, so none of this
            // bijlage's data carries over.
            bijlage.Rubrieken.ResetRubriekValues();
            bijlage.Table1.Rows.Clear();
        }

        private static void ConvertBijlage328K(Bijlage328K bijlage)
        {
            // Same full clear as 328L: values reset and all Table1 rows removed.
            bijlage.Rubrieken.ResetRubriekValues();
            bijlage.Table1.Rows.Clear();
        }

        /// <summary>
        /// A no-op, like 276W1 to 276W3 below, so the bijlage's values carry over unchanged.
        /// </summary>
        private static void ConvertBijlage276W4(Bijlage276W4 bijlage)
        {
            // manueel  
        }

        private static void ConvertBijlage276W3(Bijlage276W3 bijlage)
        {
            // manueel  
        }

        private static void ConvertBijlage276W2(Bijlage276W2 bijlage)
        {
            // manueel  
        }

        private static void ConvertBijlage276W1(Bijlage276W1 bijlage)
        {
            // manueel  
        }

        private static void ConvertBijlage276T(Bijlage276T bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        private static void ConvertBijlage275W(Bijlage275W bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        private static void ConvertBijlage275U(Bijlage275U bijlage)
        {
            // These three values are read before the reset would erase them. They are then written
            // into other rubrieken: 8361 into 30, 8363 into 8324 and 8362 into 31.
            var adjustedGroepVanVennootschappen = bijlage.Rubriek8361.Value;
            var adjustedVerworpenUitgaven = bijlage.Rubriek8363.Value;
            var adjustedVerworpenUitgavenMededeling = bijlage.Rubriek8362.Value;

            bijlage.Rubrieken.ResetRubriekValues();

            bijlage.Rubriek30.Value = adjustedGroepVanVennootschappen;
            bijlage.Rubriek8324.Value = adjustedVerworpenUitgaven;
            bijlage.Rubriek31.Value = adjustedVerworpenUitgavenMededeling;

            // Runs after the values are restored, so the recalculation starts from the
            // carried-over inputs rather than from the bare reset state.
            bijlage.RedoAllCalculations();
        }

        private static void ConvertBijlage275R(Bijlage275R bijlage)
        {
            // Each chain is written from its highest id down, so no value is lost: 1001 to 1002 to
            // 1003, 1004 to 1005 to 1006, 1007 to 1008, and 1009 to 1010 to 1011. The lowest id of
            // each chain is not reset and keeps its old value.
            bijlage.Rubrieken[1003].Value = bijlage.Rubrieken[1002].Value;
            bijlage.Rubrieken[1002].Value = bijlage.Rubrieken[1001].Value;

            bijlage.Rubrieken[1006].Value = bijlage.Rubrieken[1005].Value;
            bijlage.Rubrieken[1005].Value = bijlage.Rubrieken[1004].Value;

            bijlage.Rubrieken[1008].Value = bijlage.Rubrieken[1007].Value;

            bijlage.Rubrieken[1011].Value = bijlage.Rubrieken[1010].Value;
            bijlage.Rubrieken[1010].Value = bijlage.Rubrieken[1009].Value;

            foreach(var row in bijlage.Table1.Rows)
            {
                // Per row, column 4 moves to 5 and then 3 to 4. Column 3 keeps its value.
                row.Rubrieken[5].Value = row.Rubrieken[4].Value;
                row.Rubrieken[4].Value = row.Rubrieken[3].Value;
            }
        }

        private static void ConvertBijlage275P(Bijlage275P bijlage)
        {
            // gewijzigde regelgeving
            bijlage.Rubrieken.ResetRubriekValues();
        }

        /// <summary>
        /// A no-op, like 275C, 276P, 276N, 276K, 275K and 275B below, so these bijlagen carry over
        /// unchanged.
        /// </summary>
        private static void ConvertBijlage275F(Bijlage275F bijlage)
        {
            // manueel
        }

        private static void ConvertBijlage275C(Bijlage275C bijlage)
        {
            // manueel	
        }

        private static void ConvertBijlage276P(Bijlage276P bijlage)
        {
            // manueel	
        }

        private static void ConvertBijlage276N(Bijlage276N bijlage)
        {
            //N.v.t.
        }

        private static void ConvertBijlage276K(Bijlage276K bijlage)
        {
            // manueel	
        }

        private static void ConvertBijlage275K(Bijlage275K bijlage)
        {
            // manueel	
        }

        private static void ConvertBijlage275B(Bijlage275B bijlage)
        {
            // nakijken door gebruiker	
        }

        private static void ConvertBijlageAPT8(Bijlage274APT8 bijlage)
        {
            // APT8, APT9 and Conventions get a full value reset with no values kept.
            bijlage.Rubrieken.ResetRubriekValues();
        }

        private static void ConvertBijlageAPT9(Bijlage274APT9 bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        private static void ConvertBijlageConventions(BijlageConventions bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        private static void ConvertBijlage275SE(Bijlage275SE bijlage)
        {
            // 6355 is read before the reset and written into 6340 afterward. Every other value of
            // the bijlage is cleared.
            var belastbaarDoorstortingTonnenbelasting = bijlage.Rubriek6355.Value;

            bijlage.Rubrieken.ResetRubriekValues();

            bijlage.Rubriek6340.Value = belastbaarDoorstortingTonnenbelasting;

            // manueel	
        }

        private static void ConvertBijlage275COVID(Bijlage275COV bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();

            // Besides the bijlage-level reset, each rubriek in every Table1 row is reset one by
            // one. The rows themselves stay.
            foreach(var row in bijlage.Table1.Rows)
            {
                foreach(var rubriek in row.Rubrieken)
                {
                    rubriek.Value.Reset();
                }
            }
        }

        private static void ConvertBijlage204_3(Bijlage2043 bijlage)
        {
            foreach(var row in bijlage.Table1.Rows)
            {
                // Each Table1 row gets the unaltered-balance category, and its end amounts become
                // its begin amounts. Columns 9 to 12 are then reset.
                row.VrijstellingsCategorie = ExemptionCategoryDimension.UnalteredBalanceWriteDownDebtClaimMember;
                row.SchuldvorderingBegin = row.SchuldvorderingEind;
                row.VrijgesteldeWaardeverminderingBegin = row.VrijgesteldeWaardeverminderingEind;
                row.Rubrieken[9].Reset();
                row.Rubrieken[10].Reset();
                row.Rubrieken[11].Reset();
                row.Rubrieken[12].Reset();
            }

            foreach(var row in bijlage.Table2.Rows)
            {
                // Table2 rows get the unaltered-balance provision category, the end provision
                // becomes the begin provision, and columns 7 and 8 are reset.
                row.VrijstellingsCategorie = ExemptionCategoryDimensionTable2.UnalteredBalanceProvisionRisksExpensesMember;
                row.VrijgesteldeVoorzieningBegin = row.VrijgesteldeVoorzieningEind;
                row.Rubrieken[7].Reset();
                row.Rubrieken[8].Reset();
            }
        }
    }
}
