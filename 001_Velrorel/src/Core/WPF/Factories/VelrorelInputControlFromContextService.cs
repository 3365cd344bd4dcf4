/*
 * Creates the input-control view model for a context by passing the context's Rubriek to the
 * injected rubriek service, so every choice of control type is made there.
 */
namespace Velrorel.Core.WPF.Factories
{
    using System;

    using Velrorel.Core.Dossier;
    using Velrorel.Core.Domain.Concepts;
    using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

    public class VelrorelInputControlFromContextService : IVelrorelInputControlFromContextService
    {
        public IVelrorelInputControlFromRubriekService VelrorelInputControlFromRubriekService { get; set; }

        public VelrorelInputControlFromContextService(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            if (velrorelInputControlFromRubriekService == null) throw new ArgumentNullException("velrorelInputControlFromRubriekService");
            VelrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
        }


        public IRubriekViewModel Create(IContext context)
        {
            // A null Rubriek yields the rubriek service's invisible control, while a null context
            // throws NullReferenceException here.
            return VelrorelInputControlFromRubriekService.Create(context.Rubriek);
        }
    }
}
