/*
 * Base for providers that return an aangifte's rubrieken and, separately, the ids of its
 * calculated ones; the RubriekCreater is required, and null throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public abstract class AangifteRubriekenProvider : IAangifteRubriekenProvider
    {
        public RubriekCreater Creater { get; set; }

        protected AangifteRubriekenProvider(RubriekCreater creater)
        {
            if (creater == null) throw new ArgumentNullException("creater");
            Creater = creater;
        }

        public abstract IEnumerable<IRubriek> GetRubrieken();

        public abstract IEnumerable<int> GetCalculatedRubrieken();
    }
}
