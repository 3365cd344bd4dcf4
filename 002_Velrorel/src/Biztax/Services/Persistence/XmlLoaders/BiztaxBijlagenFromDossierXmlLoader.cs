/*
 * Passes the dossier's Biztax attachment section to the injected parser, which fills the
 * attachment object supplied at construction. That object is filled in place on each Load and
 * never replaced. The name provider decides which element is looked up.
 */
using System.Xml;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Fills the given Biztax documents from section "biztaxDocumenten"; without it they stay as
    /// given.
    /// </summary>
    public class BiztaxBijlagenFromDossierXmlLoader : IBiztaxBijlagenFromDossierXmlLoader
    {
        public BiztaxBijlagenFromXmlLoader BijlagenLoader { get; set; }
        public BiztaxBijlagen BiztaxBijlagen { get; private set; }

        public BiztaxBijlagenFromDossierXmlLoader(BiztaxBijlagenFromXmlLoader bijlagenLoader, BiztaxBijlagen biztaxBijlagen)
        {
            BijlagenLoader = bijlagenLoader;
            BiztaxBijlagen = biztaxBijlagen;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            XmlNode node;
            if (xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.BiztaxBijlagen, out node))
                BijlagenLoader.Load(node, BiztaxBijlagen);
        }
    }
}
