/*
 * Lists the attachments of a BNI/Ven Biztax filing as label/value rows, read from the
 * IBiztaxBijlagen supplied at construction. The constructor registers the header row first, and
 * GetRows then returns a fixed sequence: mandatory documents, optional documents, and the location
 * of the Biztax file.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class BiztaxBijlagenBniVenTable : TableCreaterBiztaxBijlagen
    {
        public IBiztaxBijlagen BiztaxBijlagen { get; set; }

        public BiztaxBijlagenBniVenTable(IBiztaxBijlagen biztaxBijlagen)
        {
            BiztaxBijlagen = biztaxBijlagen;

            CreateHeaderRow(BiztaxGegevensTxt.BiztaxBestand);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // Calls to AddRow with a label only carry no value and introduce the group that
            // follows them. The array order is the printed order, so a new attachment must be
            // inserted under the right group label.
            return new[]
            {
                AddRow(BiztaxGegevensTxt.VerplichtToeTeVoegenBescheidenEnOpgaven),
                AddRow(BiztaxGegevensTxt.BalansBni, BiztaxBijlagen.BalansBni),
                AddRow(BiztaxGegevensTxt.VrijstellingWinstHomologatieReorganisatieplan, BiztaxBijlagen.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan),
                AddRow(BiztaxGegevensTxt.OptioneelToeTeVoegen),
                AddRow(BiztaxGegevensTxt.InterneJaarrekening, BiztaxBijlagen.InterneJaarrekening),
                AddRow(BiztaxGegevensTxt.Afschrijvingstabellen, BiztaxBijlagen.Afschrijvingstabellen),
                AddRow(BiztaxGegevensTxt.AndereDocumenten, BiztaxBijlagen.AndereDocumenten),
                AddRow(BiztaxGegevensTxt.BiztaxBestand),
                AddRow(BiztaxGegevensTxt.LocatieBiztaxBestand, BiztaxBijlagen.LastOutputPath),
            };
        }
    }
}
