/*
 * Builds a view model for an aangifte document from a resource manager, a calculation protocol and
 * the Biztax module it belongs to.
 */
using System.Resources;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;

namespace Velrorel.Biztax.Creation.Builders
{
    public interface IAangifteDocumentViewModelBuilder
    {
        IAangifteDocumentViewModel Build(
            IAangifteDocument aangifteDocument,
            ResourceManager resourceManager,
            Berekeningsprotocol protocol,
            BiztaxModules module);

    }
}
