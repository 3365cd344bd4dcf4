/*
 * Lists the attachments of a Venb Biztax filing as label/value rows from the supplied
 * IBiztaxBijlagen. The constructor registers the header row, and GetRows returns the mandatory
 * attachments (annual accounts, general meeting documents, reorganisation-plan exemption), then
 * the optional ones, then the Biztax file location.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class BiztaxBijlagenVenbTable : TableCreaterBiztaxBijlagen
    {
        public IBiztaxBijlagen BiztaxBijlagen { get; set; }

        public BiztaxBijlagenVenbTable(IBiztaxBijlagen biztaxBijlagen)
        {
            BiztaxBijlagen = biztaxBijlagen;

            CreateHeaderRow(BiztaxGegevensTxt.BiztaxBestand);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // Calls to AddRow without a value are group headings. The array order is the printed
            // order, so keep each attachment row under its heading.
            return new[]
            {
                AddRow(BiztaxGegevensTxt.VerplichtToeTeVoegenBescheidenEnOpgaven),
                AddRow(BiztaxGegevensTxt.Jaarrekening, BiztaxBijlagen.Jaarrekening),
                AddRow(BiztaxGegevensTxt.AlgemeneVergadering, BiztaxBijlagen.VerslagenAanEnBesluitenVanAlgemeneVergadering),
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
