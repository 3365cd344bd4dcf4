using System;
using System.Text;
using System.Resources;

namespace Velrorel.Core.Domain.AangifteDocuments
{
	/// <summary>
	/// Each call returns a new provider that has no resource manager yet. SetResourceManager must
	/// be called before Get.
	/// </summary>
	public class ResourceTexProviderFactory : IResourceTextProviderFactory
	{
		public IResourceTextProvider Create()
		{
			return new ResourceTextProvider();
		}
	}

	public class ResourceTextProvider : IResourceTextProvider
	{
		public ResourceManager ResourceManager { get; private set;}

		public void SetResourceManager(ResourceManager resourceManager)
		{
			if (resourceManager == null)
				throw new ArgumentNullException("resourceManager");
			ResourceManager = resourceManager;
		}

		public string Get(string resourceId)
		{
			// An empty id is rejected as well as null, both with ArgumentNullException.
			if (string.IsNullOrEmpty(resourceId))
				throw new ArgumentNullException("resourceId");

			// Thrown when Get is called before SetResourceManager.
			if (ResourceManager == null)
				throw new ArgumentException("ResourceManager is null");

			var text = ResourceManager.GetString(resourceId);

			//Sometimes the missing text of cells has to be displayed as the cell Id.
			//Ex: missing text for aangifte cell [630;1] is shown as [630;1]
			return !string.IsNullOrEmpty(text) ? text : resourceId;
		}
	}
}
