/*
 * Gathers facts about the host for usage statistics and returns them as four JSON strings. These
 * are the installed .NET versions, the public static properties of Environment and of
 * SystemInformation, and a location object. Each property list leaves out the names in its ignore
 * list. The location object holds the entry assembly's path and the bin and data folder settings.
 * UsageStatsExtensionMethods caches the result once per process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;
using WelmeNex.Velrorel.Utility;
using Environment = System.Environment;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
	public class HostInfoBuilder
	{
		/// <summary>
		/// Names left out when Environment's properties are read; they are machine, user and domain
		/// names and the stack trace.
		/// </summary>
		private List<string> _ignoreEnvironmentProperties = new List<string>()
		                                                    	{
		                                                    		"MachineName",
		                                                    		"StackTrace",
		                                                    		"UserDomainName",
		                                                    		"UserName",
		                                                    		"GetEnvironmentVariable",
		                                                    		"GetEnvironmentVariables"
		                                                    	};

		/// <summary>
		/// Names left out of SystemInformation's properties: the computer, user and domain names.
		/// </summary>
		private List<string> _ignoreSystemProperties = new List<string>(){ "ComputerName", "UserName", "UserDomainName" };

		/// <summary>
		/// Uses Json.NET's default settings, so property names keep their casing and nulls are
		/// written, unlike the web service's settings.
		/// </summary>
		private static string Serialize(object o) => JsonConvert.SerializeObject(o);

		public Dictionary<string, string> Build()
		{
			return new Dictionary<string, string>
			                {
			                    { "dotnetversions", Serialize(BugReportingService.InstalledDotNetVersions()) },
			                    { "environment", Serialize(GetProperties(typeof (Environment), _ignoreEnvironmentProperties)) },
			                    { "location", Serialize(GetLocationInfo()) },
			                    { "system", Serialize(GetProperties(typeof(SystemInformation), _ignoreSystemProperties))},
			                };
		}

		private LocationInfo GetLocationInfo()
		{
			// StartupPath is null when there is no entry assembly, and the default serializer then
			// writes it as null.
			return new LocationInfo()
			                	{
			                		StartupPath = Assembly.GetEntryAssembly()?.Location,
			                		Binmap = Settings.Default.PathBin,
			                		Datamap = Settings.Default.DataMapAJR,
			                	};
		}

		/// <summary>
		/// Environment and SystemInformation are static classes, so every property returned is
		/// static and GetValue with a null target reads it.
		/// </summary>
		private Dictionary<string, string> GetProperties(Type t, ICollection<string> ignoreList)
		{
			var properties = t.GetProperties()
				.ToList()
				.Where(p => !ignoreList.Contains(p.Name));

			// Keys are property names and values are their ToString text. For example,
			// ProcessorCount becomes "ProcessorCount" mapped to "8" on an eight-core machine.
			return properties.ToDictionary(p => p.Name, p => p.GetValue(null, null).ToString());
		}

		/// <summary>
		/// Shape of the "location" entry, serialized with its Pascal-case property names.
		/// </summary>
		private class LocationInfo
		{
			public string StartupPath { get; set; }

			public string Binmap { get; set; }

			public string Datamap { get; set; }
		}
	}
}
