/*
 * A free-form name and value pair stored in a context's data list.
 */
namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
	public class Data
	{
		public string Name { get; set; }

		public string Value { get; set; }
	}
}
