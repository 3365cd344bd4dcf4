/*
 * A named metric holding one value fixed at construction, with its unit always "unit".
 */
namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
	public class Gauge
	{
		public string Name { get; }

		public string Unit { get; }

		public ulong Value { get; }

		public Gauge(string name, ulong value)
		{
			Name = name;
			Unit = "unit";
			Value = value;
		}
	}
}
