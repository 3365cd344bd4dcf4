/*
 * Builds the text provider for the main declaration by delegating to the injected rubriek text
 * provider factory. Each Create call asks that factory again, so nothing is cached here.
 */
using System;
using System.Resources;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Core.Domain.AangifteDocuments
{
	public class HoofdaangifteRubriekTextProviderFactory : IHoofdaangifteRubriekTextProviderFactory
	{
		public IRubriekTextProviderFactory ResourceTextProviderFactory { get; private set; }

		public IHoofdaangifteResourceManagerProviderFactory HoofdaangifteResourceManagerProviderFactory { get; private set; }

		public HoofdaangifteRubriekTextProviderFactory(IRubriekTextProviderFactory resourceTextProviderFactory,
			IHoofdaangifteResourceManagerProviderFactory hoofdaangifteResourceManagerProviderFactory)
		{
			// Only the first dependency is checked for null; the second is stored as given.
			if (resourceTextProviderFactory == null)
				throw new ArgumentNullException("resourceTextProviderFactory");

			ResourceTextProviderFactory = resourceTextProviderFactory;
			HoofdaangifteResourceManagerProviderFactory = hoofdaangifteResourceManagerProviderFactory;
		}

		public IAangifteRubriekTextProvider Create()
		{
			var textProvider = ResourceTextProviderFactory.Create();
			return textProvider;
		}
	}
}
