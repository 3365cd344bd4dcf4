/*
 * Lists the disallowed-expense rubrieken, each joined to its description text in the form "rubriek
 * - text". For example, a rubriek "A" whose text is "B" becomes "A - B". The text provider is
 * created once, in the constructor, through the factory, and is reused for every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AangifteDocuments;
using System.Collections;

namespace Velrorel.Biztax.Services.VerworpenUitgaven.Implementation
{
    public class VerworpenUitgavenDescriptionProviderService : IVerworpenUitgavenDescriptionProviderService
    {

        private readonly IVerworpenUitgavenRubriekenProviderService _verworpenUitgavenRubriekenProviderService;
        private readonly IAangifteRubriekTextProvider _aangifteRubriekTextProvider;

        public VerworpenUitgavenDescriptionProviderService(
            IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService,
            IHoofdaangifteRubriekTextProviderFactory aangifteRubriekTextProviderFactory)
        {
            if (verworpenUitgavenRubriekenProviderService == null) throw new ArgumentNullException("verworpenUitgavenRubriekenProviderService");
            if (aangifteRubriekTextProviderFactory == null) throw new ArgumentNullException("aangifteRubriekTextProviderFactory");

            _verworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
            // The factory is called only once, so every lookup goes through the same provider
            // instance.
            _aangifteRubriekTextProvider = aangifteRubriekTextProviderFactory.Create();
        }

        /// <summary>
        /// Builds a new list on each call, in the order the rubrieken provider gives. An empty
        /// source gives an empty list.
        /// </summary>
        public IList<string> GetRubriekenWithDescription()
        {
            return _verworpenUitgavenRubriekenProviderService.GetRubrieken()
                .Select(rubriek => $"{rubriek} - {_aangifteRubriekTextProvider.GetTextForRubriek(rubriek)}")
                .ToList();
        }
    }
}
