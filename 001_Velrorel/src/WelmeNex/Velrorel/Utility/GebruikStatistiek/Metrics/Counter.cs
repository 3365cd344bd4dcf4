/*
 * A named counter that starts at zero, with its unit fixed to "unit". Each Increment adds one.
 */
namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
	public class Counter
	{
		public string Name { get; }

		public string Unit { get; }

		public ulong Count { get; private set; }

		public Counter(string name)
		{
			Name = name;
			Unit = "unit";
			Count = 0;
		}

		public void Increment() => Count += 1;
	}
}
