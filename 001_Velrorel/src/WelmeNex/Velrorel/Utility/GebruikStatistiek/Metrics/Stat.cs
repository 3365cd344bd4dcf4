/*
 * Defines the usage statistics payload. A UsageStat identifies the app module, version, dossier,
 * client and installation, records a UTC timestamp, and holds named Contexts. Each Context carries
 * lists of gauges, counters, timers and data entries. The module enum is mapped to the short app
 * name that gets sent.
 */
using System;
using System.Collections.Generic;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
	public class UsageStat
	{
		/// <summary>
		/// The private setters are only assigned inside Create's object initializer.
		/// </summary>
		public string App { get; private set; }

		public string DossierId { get; private set; }

		public string ClientId { get; private set; }

		public string InstallationId { get; private set; }

		public string Version { get; private set; }

		public DateTime Timestamp { get; private set; }

		public List<Context> Contexts { get; private set; }

		/// <summary>
		/// Contexts starts empty so the extension methods can append to it right away.
		/// </summary>
		public UsageStat()
		{
			Contexts = new List<Context>();
		}

		/// <summary>
		/// Fills in the app version, the LicenseK setting as client id, the machine GUID as
		/// installation id, and the current UTC time.
		/// </summary>
		public static UsageStat Create(VelrorelMetricModules module, string dossierId)
			=> Create(module, global::WelmeNex.Velrorel.Utility.VelrorelVersion.Version, dossierId, Settings.Default.LicenseK, GlobalFunctions.GetMachineGuid(), DateTime.UtcNow);

		public static UsageStat Create(VelrorelMetricModules module, string version, string dossierId, string clientId, string machineId, DateTime timestamp)
		{
			var result = new UsageStat()
			                 {
			                 	App = module.ToFriendlyName(),
			                 	Version = version,
			                 	ClientId = clientId,
			                 	DossierId = dossierId,
			                 	InstallationId = machineId,
			                 	Timestamp = timestamp
			                 };
			return result;
		}
	}

	public class Context
	{
		public string Name { get; }

		/// <summary>
		/// The lists start empty, so a context created with only a name still serializes them as
		/// empty arrays.
		/// </summary>
		public List<Gauge> Gauges { get; set; } = new List<Gauge>();

		public List<Counter> Counters { get; set; } = new List<Counter>();

		public List<Timer> Timers { get; set; } = new List<Timer>();

		public List<Data> Data { get; set; } = new List<Data>();

		public Context(string name)
		{
			Name = name;
		}
	}

	public static class VelrorelMetricModulesExtensionMethods
	{
		/// <summary>
		/// Modules without a case map to "unknown"; for example, Belimp gives "pb_belimp" and
		/// Simulaties gives "simulaties".
		/// </summary>
		public static string ToFriendlyName(this VelrorelMetricModules module)
		{
			switch (module)
			{
				case VelrorelMetricModules.Pb:
					return "pb";
				case VelrorelMetricModules.Belimp:
					return "pb_belimp";
				case VelrorelMetricModules.Venb:
					return "venb";
				case VelrorelMetricModules.BniVen:
					return "venb_bni";
				case VelrorelMetricModules.Rpb:
					return "venb_rpb";
				case VelrorelMetricModules.Simulaties:
					return "simulaties";

				default:
					return "unknown";
			}

		}
	}
}
