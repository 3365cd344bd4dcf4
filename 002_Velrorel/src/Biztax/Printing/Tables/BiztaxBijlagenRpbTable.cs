/*
 * Lists the attachments of an RPB Biztax filing as label/value rows taken from the IBiztaxBijlagen
 * given to the constructor. After the header row is registered, GetRows returns a fixed sequence
 * of groups: documents that are mandatory unless filed with the central balance office, documents
 * needed to assess the applicable tax regime, optional documents, and the Biztax file location.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class BiztaxBijlagenRpbTable : TableCreaterBiztaxBijlagen
    {
        public IBiztaxBijlagen BiztaxBijlagen { get; set; }

        public BiztaxBijlagenRpbTable(IBiztaxBijlagen biztaxBijlagen)
        {
            BiztaxBijlagen = biztaxBijlagen;

            CreateHeaderRow(BiztaxGegevensTxt.BiztaxBestand);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // Calls to AddRow with only a label act as group headings. The array order decides the
            // printed order.
            return new[]
            {
                AddRow(BiztaxGegevensTxt.VerplichtToeTeVoegenBescheidenEnOpgavenIndienNietBijBalanscentraleNationaleBank),
                AddRow(BiztaxGegevensTxt.Jaarrekening, BiztaxBijlagen.Jaarrekening),
                AddRow(BiztaxGegevensTxt.VerplichtBijTeVoegenTerBeoordelingToepasselijkBelastingstelsel),
                AddRow(BiztaxGegevensTxt.StukkenTerBeoordelingToepasselijkeBelastingstelsel, BiztaxBijlagen.StukkenVoorToepasselijkBelastingStelsel),
                AddRow(BiztaxGegevensTxt.OptioneelToeTeVoegen),
                AddRow(BiztaxGegevensTxt.AndereDocumenten, BiztaxBijlagen.AndereDocumenten),
                AddRow(BiztaxGegevensTxt.BiztaxBestand),
                AddRow(BiztaxGegevensTxt.LocatieBiztaxBestand, BiztaxBijlagen.LastOutputPath),
            };
        }
    }
}
