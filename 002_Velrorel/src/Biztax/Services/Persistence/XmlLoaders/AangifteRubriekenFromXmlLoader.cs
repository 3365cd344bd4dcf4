using System.Collections.Generic;
using System.Xml;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the "code" children of a return section (as AangifteRubriekenToXmlSaver writes them)
    /// into a RubriekBaseCollection.
    /// </summary>
    public class AangifteRubriekenFromXmlLoader : IAangifteFromXmlLoader
    {
        private XmlNode _node;

        public IRubriekFromXmlLoader RubriekLoader { get; set; }

        /// <summary>
        /// Only these ids are read; null reads every rubriek.
        /// </summary>
        public ICollection<int> TeLadenRubriekIds { get; set; }

        public AangifteRubriekenFromXmlLoader(IRubriekFromXmlLoader rubriekLoader, ICollection<int> teLadenRubriekIds)
        {
            RubriekLoader = rubriekLoader;
            TeLadenRubriekIds = teLadenRubriekIds;
        }

        public void SetXml(XmlNode node)
        {
            _node = node;
        }

        /// <summary>
        /// A code without valid id is skipped; without SetXml nothing is read.
        /// </summary>
        public void LoadRubrieken(RubriekBaseCollection rubriekCollection)
        {
            if (_node == null)
                return;

            foreach (XmlNode codeNode in _node.SelectNodes("code"))
            {
                int rubriekId;
                if (!RubriekLoader.TryLoadRubriekId(codeNode, out rubriekId))
                    continue;
                if (TeLadenRubriekIds != null && !TeLadenRubriekIds.Contains(rubriekId))
                    continue;

                rubriekCollection.AddRubriek(RubriekLoader.Load(codeNode));
            }
        }
    }
}
