/*
 * Fluent helpers that add contexts to a UsageStat and return it for chaining. Host information is
 * built on the first request and kept in a static field, then added as an "environment" context of
 * name and value entries. Dossier data goes into one "dossier" context, which is created the first
 * time it is needed.
 */
using System.Collections.Generic;
using System.Linq;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
	public static class UsageStatsExtensionMethods
	{
		/// <summary>
		/// Filled on first use and reused for the rest of the process, so host changes after that
		/// are not picked up.
		/// </summary>
		private static Dictionary<string,string> _hostInfo;

		private static Dictionary<string, string> GetHostInfo()
		{
			if (_hostInfo == null)
			{
				var builder = new HostInfoBuilder();
				_hostInfo = builder.Build();
			}
			return _hostInfo;
		}

		public static UsageStat AddHostEnvInfoContext(this UsageStat usageStat)
		{
			// Each call adds another "environment" context, so calling it twice gives two copies.
			usageStat.Contexts.Add(
				new Context("environment")
					{
						Data = GetHostInfo().Select(
							kvp => new Data()
								{
									Name = kvp.Key,
									Value = kvp.Value
								}).ToList()
					}
				);
			return usageStat;
		}

		public static UsageStat AddContext(this UsageStat usageStat, Context context)
		{
			usageStat.Contexts.Add(context);
			return usageStat;
		}

		public static UsageStat AddContexts(this UsageStat usageStat, IEnumerable<Context> contexts)
		{
			foreach (var context in contexts)
			{
				AddContext(usageStat, context);
			}
			return usageStat;
		}

		/// <summary>
		/// Repeated calls add more "dossier_sof" entries to the same context instead of replacing
		/// the earlier one.
		/// </summary>
		public static UsageStat AddDossierData(this UsageStat usageStat, string data)
		{
			var dossierContext = usageStat.Contexts.FirstOrDefault(c => c.Name == "dossier");
			if (dossierContext == null)
			{
				usageStat.Contexts.Add(
					new Context("dossier")
						{
							Data = new List<Data>()
								{
									new Data()
										{
											Name = "dossier_sof",
											Value = data
										}
								}
						});
			}
			else
			{
				dossierContext.Data.Add(new Data() {Name = "dossier_sof", Value = data});
			}

			return usageStat;
		}
	}
}
