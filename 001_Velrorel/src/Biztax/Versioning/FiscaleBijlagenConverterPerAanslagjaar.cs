/*
 * Moves fiscal bijlagen into a new aanslagjaar: values are moved from one rubriek or column into
 * another, end values become begin values, and some bijlagen are reset or emptied. The Venb
 * overload runs 22 bijlage conversions; the BniVen overload runs the same ones in the same order
 * except 275A and 275Inno. Each conversion mutates its bijlage in place and returns nothing.
 */
namespace Velrorel.Biztax.Versioning
{
    using System;
    using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
    using Velrorel.Biztax.Entities;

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
        }

        static void ConvertBijlage275Inno(Bijlage275Inno bijlage)
        {
            // In every row a value is copied before its source is reset, since the reverse order
            // would copy the reset value; table 1 moves G into D, table 2 moves N into K.
            foreach (Bijlage275InnoDataTable1RowEntry tableRecord in bijlage.Table1.Rows)
            {
                tableRecord.RubriekVrijgesteldeD.Value = tableRecord.RubriekVrijgesteldeG.Value;
                tableRecord.RubriekVrijgesteldeG.Reset();
            }
            foreach (Bijlage275InnoDataTable2RowEntry tableRecord in bijlage.Table2.Rows)
            {
                tableRecord.RubriekAftrekK.Value = tableRecord.RubriekAftrekN.Value;
                tableRecord.RubriekAftrekN.Reset();
            }
        }

        static void ConvertBijlage2751A(Bijlage2751A bijlage)
        {
            // For each row of both tables, column 3 moves into column 2 and column 3 is then
            // reset.
            foreach (Bijlage2751ADataTable1RowEntry tableRecord in bijlage.Table1.Rows)
            {
                tableRecord.Rubrieken[2].Value = tableRecord.Rubrieken[3].Value;
                tableRecord.Rubrieken[3].Reset();
            }

            foreach (Bijlage2751ADataTable1RowEntry tableRecord in bijlage.Table2.Rows)
            {
                tableRecord.Rubrieken[2].Value = tableRecord.Rubrieken[3].Value;
                tableRecord.Rubrieken[3].Reset();
            }
        }

        static void ConvertBijlage275A(Bijlage275A bijlage)
        {
            // Rubrieken 3 to 7 each take the previous rubriek minus its partner from 18 to 22,
            // floored at 0, e.g. 6 = 500 and 22 = 200 give 7 = 300, while 22 = 700 gives 0. They
            // run from 7 down to 3 so each reads the old value before it is overwritten.
            bijlage.Rubriek7.Value = Math.Max(bijlage.Rubriek6.Value - bijlage.Rubriek22.Value, 0);
            bijlage.Rubriek6.Value = Math.Max(bijlage.Rubriek5.Value - bijlage.Rubriek21.Value, 0);
            bijlage.Rubriek5.Value = Math.Max(bijlage.Rubriek4.Value - bijlage.Rubriek20.Value, 0);
            bijlage.Rubriek4.Value = Math.Max(bijlage.Rubriek3.Value - bijlage.Rubriek19.Value, 0);
            bijlage.Rubriek3.Value = Math.Max(bijlage.Rubriek2.Value - bijlage.Rubriek18.Value, 0);

            // Rubriek 2 is rebuilt only after rubriek 3 has read its old value, e.g. 9 = 40 and 10
            // = 60 give 2 = 100.
            bijlage.Rubriek2.Value = bijlage.Rubriek9.Value + bijlage.Rubriek10.Value;
            bijlage.Rubriek9.Value = 0; // moved to rubriek 2
            bijlage.Rubriek10.Value = 0; // moved to rubriek 2

            // Rubrieken 18 to 23 are zeroed only after the floor calculations above have read 18
            // to 22.
            bijlage.Rubriek23.Value = 0; // removed (fixed 0)
            bijlage.Rubriek22.Value = 0; // removed
            bijlage.Rubriek21.Value = 0; // removed
            bijlage.Rubriek20.Value = 0; // removed
            bijlage.Rubriek19.Value = 0; // removed
            bijlage.Rubriek18.Value = 0; // removed

            // Rubrieken 26 to 30 shift up one place, top first so no value is copied twice; the
            // old value of 31 is lost and 26 ends at 0.
            bijlage.Rubriek31.Value = bijlage.Rubriek30.Value;
            bijlage.Rubriek30.Value = bijlage.Rubriek29.Value;
            bijlage.Rubriek29.Value = bijlage.Rubriek28.Value;
            bijlage.Rubriek28.Value = bijlage.Rubriek27.Value;
            bijlage.Rubriek27.Value = bijlage.Rubriek26.Value;
            bijlage.Rubriek26.Value = 0;
        }

        static void ConvertBijlage328L(Bijlage328L bijlage)
        {
            // Clears the rubriek values and every row of table 1; 328K below does the same.
            bijlage.Rubrieken.ResetRubriekValues();
            bijlage.Table1.Rows.Clear();
        }

        static void ConvertBijlage328K(Bijlage328K bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
            bijlage.Table1.Rows.Clear();
        }

        static void ConvertBijlage276W4(Bijlage276W4 bijlage)
        {
        }

        static void ConvertBijlage276W3(Bijlage276W3 bijlage)
        {
        }

        static void ConvertBijlage276W2(Bijlage276W2 bijlage)
        {
        }

        static void ConvertBijlage276W1(Bijlage276W1 bijlage)
        {
        }

        static void ConvertBijlage276T(Bijlage276T bijlage)
        {
            // Only the rubriek values are reset; 275W and 275P do the same.
            bijlage.Rubrieken.ResetRubriekValues();
        }

        static void ConvertBijlage275W(Bijlage275W bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        static void ConvertBijlage275U(Bijlage275U bijlage)
        {
            // The three values are read before the reset wipes them, then written into rubrieken
            // 30, 8324 and 31; calculations are redone afterwards so calculated rubrieken reflect
            // the restored values.
            var r1 = bijlage.Rubriek8361.Value;
            var r2 = bijlage.Rubriek8363.Value;
            var r3 = bijlage.Rubriek8362.Value;
            bijlage.Rubrieken.ResetRubriekValues();
            bijlage.Rubriek30.Value = r1;
            bijlage.Rubriek8324.Value = r2;
            bijlage.Rubriek31.Value = r3;
            bijlage.RedoAllCalculations();
        }

        static void ConvertBijlage275R(Bijlage275R bijlage)
        {
            // Each chain shifts up one rubriek, upper target first, so 1001 reaches 1002 and the
            // old 1002 reaches 1003; sources are not reset, so 1001, 1004, 1007 and 1009 keep
            // their values.
            bijlage.Rubrieken[1003].Value = bijlage.Rubrieken[1002].Value;
            bijlage.Rubrieken[1002].Value = bijlage.Rubrieken[1001].Value;
            bijlage.Rubrieken[1006].Value = bijlage.Rubrieken[1005].Value;
            bijlage.Rubrieken[1005].Value = bijlage.Rubrieken[1004].Value;
            bijlage.Rubrieken[1008].Value = bijlage.Rubrieken[1007].Value;
            bijlage.Rubrieken[1011].Value = bijlage.Rubrieken[1010].Value;
            bijlage.Rubrieken[1010].Value = bijlage.Rubrieken[1009].Value;

            foreach (Bijlage275RDataTable1RowEntry tableRecord in bijlage.Table1.Rows)
            {
                // In each table row, column 4 is copied into column 5.
                tableRecord.Rubrieken[5].Value = tableRecord.Rubrieken[4].Value;
                tableRecord.Rubrieken[3].Value = tableRecord.Rubrieken[3].Value;
            }
        }

        static void ConvertBijlage275P(Bijlage275P bijlage)
        {
            bijlage.Rubrieken.ResetRubriekValues();
        }

        static void ConvertBijlage275F(Bijlage275F bijlage)
        {
        }

        static void ConvertBijlage275C(Bijlage275C bijlage)
        {
        }

        static void ConvertBijlage276P(Bijlage276P bijlage)
        {
        }

        static void ConvertBijlage276N(Bijlage276N bijlage)
        {
        }

        static void ConvertBijlage276K(Bijlage276K bijlage)
        {
        }

        static void ConvertBijlage275K(Bijlage275K bijlage)
        {
        }

        static void ConvertBijlage275B(Bijlage275B bijlage)
        {
        }

        static void ConvertBijlage204_3(Bijlage2043 bijlage)
        {
            // Each row's end values for schuldvordering and vrijgestelde waardevermindering become
            // its begin values, the category is set to UnalteredBalanceWriteDownDebtClaimMember,
            // and rubrieken 9 to 12 are reset.
            foreach (Bijlage2043DataTable1RowEntry tableRecord in bijlage.Table1.Rows)
            {
                tableRecord.VrijstellingsCategorie = ExemptionCategoryDimension.UnalteredBalanceWriteDownDebtClaimMember;
                tableRecord.SchuldvorderingBegin = tableRecord.SchuldvorderingEind;
                tableRecord.VrijgesteldeWaardeverminderingBegin = tableRecord.VrijgesteldeWaardeverminderingEind;

                tableRecord.Rubrieken[9].Reset();
                tableRecord.Rubrieken[10].Reset();
                tableRecord.Rubrieken[11].Reset();
                tableRecord.Rubrieken[12].Reset();
            }
            foreach (Bijlage2043DataTable2RowEntry tableRecord in bijlage.Table2.Rows)
            {
                // Table 2 rows likewise carry the end voorziening into the begin, take the
                // unaltered-balance category and reset rubrieken 7 and 8.
                tableRecord.VrijstellingsCategorie = ExemptionCategoryDimensionTable2.UnalteredBalanceProvisionRisksExpensesMember;
                tableRecord.VrijgesteldeVoorzieningBegin = tableRecord.VrijgesteldeVoorzieningEind;

                tableRecord.Rubrieken[7].Reset();
                tableRecord.Rubrieken[8].Reset();
            }
        }
    }
}
