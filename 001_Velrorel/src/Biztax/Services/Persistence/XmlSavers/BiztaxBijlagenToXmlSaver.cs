/*
 * Writes the nine biztax document entries of an IBiztaxBijlagen as child elements of the given
 * element, each named after its property and holding the property value as text. These names must
 * stay in step with BiztaxBijlagenFromXmlLoader, which maps elements back to properties by these
 * exact names.
 */
using Velrorel.Biztax.Entities;
using System.Xml;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class BiztaxBijlagenToXmlSaver : XmlSaverBase<IBiztaxBijlagen>
    {
        #region Constructor
        public BiztaxBijlagenToXmlSaver()
        {

        } 
        #endregion

        #region override (XmlSaverBase<IBiztaxBijlagen>)
        public override void Save(IBiztaxBijlagen biztaxBijlagen, XmlElement element)
        {
            // The order of these calls sets the child order in the XML; the loader matches by
            // name, so it reads the elements regardless of their order.
            AddTo(element, CreateXmlElement("Jaarrekening", biztaxBijlagen.Jaarrekening));
            AddTo(element, CreateXmlElement("VerslagenAanEnBesluitenVanAlgemeneVergadering", biztaxBijlagen.VerslagenAanEnBesluitenVanAlgemeneVergadering));
            AddTo(element, CreateXmlElement("DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan", biztaxBijlagen.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan));
            AddTo(element, CreateXmlElement("InterneJaarrekening", biztaxBijlagen.InterneJaarrekening));
            AddTo(element, CreateXmlElement("Afschrijvingstabellen", biztaxBijlagen.Afschrijvingstabellen));
            AddTo(element, CreateXmlElement("AndereDocumenten", biztaxBijlagen.AndereDocumenten));
            AddTo(element, CreateXmlElement("LastOutputPath", biztaxBijlagen.LastOutputPath));
            AddTo(element, CreateXmlElement("BalansBni", biztaxBijlagen.BalansBni));
            AddTo(element, CreateXmlElement("StukkenVoorToepasselijkBelastingStelsel", biztaxBijlagen.StukkenVoorToepasselijkBelastingStelsel));
        } 
        #endregion
    }    
}
