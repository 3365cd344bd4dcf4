/*
 * Builds the dossier's disallowed-expense entity in two steps: Load first replaces
 * VerworpenUitgaven with a fresh clone of the injected defaults, then lets VerworpenUitgavenLoader
 * fill that clone from the dossier node when one is found.
 */
using System.Xml;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the disallowed expenses (section "verworpenUitgaven") into a copy of the defaults;
    /// a dossier without that section gets the defaults.
    /// </summary>
    public class VerworpenUitgavenFromDossierXmlLoader : IVerworpenUitgavenFromDossierXmlLoader
    {
        private readonly IVerworpenUitgaven _defaultVerworpenUitgaven;

        public VerworpenUitgavenFromXmlLoader VerworpenUitgavenLoader { get; set; }
        public IVerworpenUitgaven VerworpenUitgaven { get; private set; }

        public VerworpenUitgavenFromDossierXmlLoader(VerworpenUitgavenFromXmlLoader verworpenUitgavenLoader, IVerworpenUitgaven defaultVerworpenUitgaven)
        {
            VerworpenUitgavenLoader = verworpenUitgavenLoader;
            _defaultVerworpenUitgaven = defaultVerworpenUitgaven;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            // Each call starts again from a new clone, and the node loader is handed this clone,
            // never _defaultVerworpenUitgaven itself.
            VerworpenUitgaven = _defaultVerworpenUitgaven.Clone();

            XmlNode node;
            // When TryGetXmlNode returns false, the clone is left as it is.
            if (xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.VerworpenUitgaven, out node))
                VerworpenUitgavenLoader.Load(node, VerworpenUitgaven);
        }
    }
}
