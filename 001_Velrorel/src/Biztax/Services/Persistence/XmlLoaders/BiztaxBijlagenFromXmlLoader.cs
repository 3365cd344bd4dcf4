/*
 * Reads the child elements of a biztax documents XML node back into a BiztaxBijlagen object,
 * copying each element's text into the property named like the element. The element names match
 * those written by BiztaxBijlagenToXmlSaver, so a saved node is read back into the same nine
 * properties.
 */
using Velrorel.Biztax.Entities;
using System.Xml;
using System.IO;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    public class BiztaxBijlagenFromXmlLoader
    {
        public void Load(XmlNode biztaxDocumentenXml, BiztaxBijlagen bijlagen)
        {
            // SelectNodes("*") returns only the direct child elements, not attributes, text nodes
            // or deeper descendants.
            XmlNodeList stukkenNodes  = biztaxDocumentenXml.SelectNodes("*");

            // A null result is treated as missing document info and reported as an IOException.
            if(stukkenNodes == null)
                throw new IOException("Geen biztax documenten info aanwezig");

            foreach(XmlNode stuk in stukkenNodes)
            {
                // Matching uses LocalName, so a namespace prefix does not stop an element from
                // matching; elements with any other name are ignored, and a property whose element
                // is absent keeps its current value.
                switch(stuk.LocalName)
                {
                    case "Jaarrekening":
                        bijlagen.Jaarrekening = stuk.InnerText;
                        break;
                    case "VerslagenAanEnBesluitenVanAlgemeneVergadering":
                        bijlagen.VerslagenAanEnBesluitenVanAlgemeneVergadering = stuk.InnerText;
                        break;
                    case "DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan":
                        bijlagen.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = stuk.InnerText;
                        break;
                    case "InterneJaarrekening":
                        bijlagen.InterneJaarrekening = stuk.InnerText;
                        break;                    
                    case "Afschrijvingstabellen":
                        bijlagen.Afschrijvingstabellen = stuk.InnerText;
                        break;
                    case "AndereDocumenten":
                        bijlagen.AndereDocumenten = stuk.InnerText;
                        break;                                                               
                    case "LastOutputPath":
                        bijlagen.LastOutputPath = stuk.InnerText;
                        break;                    
                    case "BalansBni":
                        bijlagen.BalansBni = stuk.InnerText;
                        break;
                    case "StukkenVoorToepasselijkBelastingStelsel":
                        bijlagen.StukkenVoorToepasselijkBelastingStelsel = stuk.InnerText;
                        break;                                                               
                }                                
            }
        }

    }
}
