/*
 * Removes identifying data from a loaded dossier in place. Each dossier-level Anonimize first
 * rewrites the company info using the given file name and blanks the contact person. Venb and
 * BniVen dossiers then anonimize the same seven attachments, 2043 through 276W4. Rpb dossiers
 * instead blank a fixed set of rubrieken in Aangifte2765A. Table attachments get numbered
 * placeholders for names and national numbers, while form attachments have their fields blanked.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Entities;


namespace Velrorel.Biztax.Anonimizer
{
    public static class AnonimizerExtensionMethods
    {
        /// <summary>
        /// Same steps, in the same order, as the BniVen overload below.
        /// </summary>
        public static void Anonimize(this IDossierVenb dossier, string fileName)
        {
            dossier.DossierInfoVennootschap.Anonimize(fileName);
            dossier.BiztaxPersoon.Anonimize();
            dossier.Aangifte2043.Anonimize();
            dossier.Aangifte275F.Anonimize();
            dossier.Aangifte276T.Anonimize();
            dossier.Aangifte276W1.Anonimize();
            dossier.Aangifte276W2.Anonimize();
            dossier.Aangifte276W3.Anonimize();
            dossier.Aangifte276W4.Anonimize();
        }

        public static void Anonimize(this IDossierBniVen dossier, string fileName)
        {
            dossier.DossierInfoVennootschap.Anonimize(fileName);
            dossier.BiztaxPersoon.Anonimize();
            dossier.Aangifte2043.Anonimize();
            dossier.Aangifte275F.Anonimize();
            dossier.Aangifte276T.Anonimize();
            dossier.Aangifte276W1.Anonimize();
            dossier.Aangifte276W2.Anonimize();
            dossier.Aangifte276W3.Anonimize();
            dossier.Aangifte276W4.Anonimize();
        }

        public static void Anonimize(this IDossierRpb dossier, string fileName)
        {
            dossier.DossierInfoVennootschap.Anonimize(fileName);
            dossier.BiztaxPersoon.Anonimize();

            // Each id is written only if the form already contains it, so ids missing from a given
            // form are skipped without error.
            dossier.Aangifte2765A.UpdateAangifteCode(55101, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55102, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55103, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55104, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55105, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55106, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55201, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55202, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55203, "");
            dossier.Aangifte2765A.UpdateAangifteCode(55204, "");
        }

        /// <summary>
        /// Generic so the value's type reaches Rubrieken.Set unchanged. The ContainsKey check makes
        /// an absent rubriek id a silent no-op.
        /// </summary>
        private static void UpdateAangifteCode<T>(this IAangifte aangifte, int rubriekId, T value) where T : System.IComparable
        {
            if (aangifte.Rubrieken.ContainsKey(rubriekId))
            {
                aangifte.Rubrieken.Set(rubriekId, value);
            }
        }

        /// <summary>
        /// Blanks the debtor name and address in every row of Table1; other columns keep their
        /// values.
        /// </summary>
        public static void Anonimize(this Bijlage2043 bijlage)
        {
            var blad1 = bijlage.Table1;
            foreach (var row in blad1.Rows)
            {
                row.NaamSchuldenaar = "";
                row.AdresSchuldenaar = "";
            }
        }

        public static void Anonimize(this Bijlage275F bijlage)
        {
            foreach (var row in bijlage.Table1.Rows)
            {
                row.VerkrijgerBetaling = "";
            }
        }

        /// <summary>
        /// Placeholders are numbered per table. The counter restarts at 1 for Table1, Table2,
        /// Table5 and Table6, so the second row of each becomes "naam 2" and "natnr 2".
        /// </summary>
        public static void Anonimize(this Bijlage276T bijlage)
        {
            int count = 1;
            foreach (var row in bijlage.Table1.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
            // Resetting the counter makes placeholders repeat across tables; they are unique only
            // within one table.
            count = 1;
            foreach (var row in bijlage.Table2.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
            count = 1;
            foreach (var row in bijlage.Table5.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
            count = 1;
            foreach (var row in bijlage.Table6.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
        }


        /// <summary>
        /// Same numbering as for 276T, restarted for Table1 and for Table2.
        /// </summary>
        public static void Anonimize(this Bijlage276W1 bijlage)
        {
            int count = 1;
            var table1 = bijlage.Table1;
            foreach (var row in table1.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }

            count = 1;
            foreach (var row in bijlage.Table2.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
        }


        public static void Anonimize(this Bijlage276W2 bijlage)
        {
            int count = 1;
            foreach (var row in bijlage.Table1.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }

            count = 1;
            foreach (var row in bijlage.Table2.Rows)
            {
                row.Naam = string.Format("naam {0}", count);
                row.NationaalNummer = string.Format("natnr {0}", count);
                count++;
            }
        }


        /// <summary>
        /// Blanks Rubriek1 to Rubriek10 and Rubriek16 to Rubriek20; the 276W4 overload below blanks
        /// the same set.
        /// </summary>
        public static void Anonimize(this Bijlage276W3 bijlage)
        {
            bijlage.Rubriek1.Value = "";
            bijlage.Rubriek2.Value = "";
            bijlage.Rubriek3.Value = "";
            bijlage.Rubriek4.Value = "";
            bijlage.Rubriek5.Value = "";
            bijlage.Rubriek6.Value = "";
            bijlage.Rubriek7.Value = "";
            bijlage.Rubriek8.Value = "";
            bijlage.Rubriek9.Value = "";
            bijlage.Rubriek10.Value = "";
            bijlage.Rubriek16.Value= "";
            bijlage.Rubriek17.Value = "";
            bijlage.Rubriek18.Value = "";
            bijlage.Rubriek19.Value = "";
            bijlage.Rubriek20.Value = "";
        }
        public static void Anonimize(this Bijlage276W4 bijlage)
        {
            bijlage.Rubriek1.Value = "";
            bijlage.Rubriek2.Value = "";
            bijlage.Rubriek3.Value = "";
            bijlage.Rubriek4.Value = "";
            bijlage.Rubriek5.Value = "";
            bijlage.Rubriek6.Value = "";
            bijlage.Rubriek7.Value = "";
            bijlage.Rubriek8.Value = "";
            bijlage.Rubriek9.Value = "";
            bijlage.Rubriek10.Value = "";
            bijlage.Rubriek16.Value = "";
            bijlage.Rubriek17.Value = "";
            bijlage.Rubriek18.Value = "";
            bijlage.Rubriek19.Value = "";
            bijlage.Rubriek20.Value = "";
        }

        /// <summary>
        /// Dossier and DossierNaam take the supplied file name, so the anonimized dossier can still
        /// be told apart. National number, address, phone, mail, website and bank fields are
        /// blanked.
        /// </summary>
        public static void Anonimize(this IDossierInfoVennootschap info, string fileName)
        {
            info.Dossier = fileName;
            info.DossierNaam = fileName;
            info.NationaalNr = "";
            info.OndernemingsNummerOntbondenVennootschap = "";
            info.Adres = "";
            info.HuisNummer = "";
            info.HuisNummerBus = "";
            info.PostCode= "";
            info.Gemeente = "";
            info.TelefoonNr = "";
            info.GsmNr = "";
            info.Email = "";
            info.Website = "";
            info.RekeningNummerIban = "";
            info.RekeningNummerBic = "";
            // The memo is not emptied but replaced by a fixed marker, which still shows that a
            // memo existed. An empty or whitespace-only memo is left as it is.
            if (!string.IsNullOrWhiteSpace(info.Memo))
            {
                info.Memo = "memo ingevuld";
            }

        }

        /// <summary>
        /// Blanks every name, function, address, email and phone field of the person.
        /// </summary>
        public static void Anonimize(this IBiztaxPersoonGegevens pers)
        {
            pers.Naam = "";
            pers.VoorNaam = "";
            pers.Functie = "";
            pers.Straat = "";
            pers.StraatNummer = "";
            pers.StraatNummerBus = "";
            pers.Postcode = "";
            pers.Gemeente = "";
            pers.Email = "";
            pers.TelefoonOfFaxLokaalNummer = "";
            pers.TelefoonOfFaxZone = "";
        }
    }
}
