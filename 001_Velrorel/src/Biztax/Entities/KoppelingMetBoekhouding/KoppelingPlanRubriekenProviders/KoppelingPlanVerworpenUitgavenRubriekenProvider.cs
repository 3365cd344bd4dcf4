/*
 * Supplies the section ids of a KoppelingPlan by asking the disallowed-expense section service on
 * every call. KoppelingPlan reads it at construction and on Reset, and again on each HasRubriekId
 * or GetAllRubriekIds call.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding.KoppelingPlanRubriekenProviders
{
    public class KoppelingPlanVerworpenUitgavenRubriekenProvider : IKoppelingPlanRubriekenProvider
    {
        private readonly IVerworpenUitgavenRubriekenProviderService _verworpenUitgavenRubriekenProviderService;
        public KoppelingPlanVerworpenUitgavenRubriekenProvider(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService)
        {
            _verworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
        }

        public ICollection<int> Get()
        {
            return _verworpenUitgavenRubriekenProviderService.GetRubrieken();
        }
    }
}
