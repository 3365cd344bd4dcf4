using System.Diagnostics;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
	/// <summary>
	/// Sums measured durations in milliseconds. Record starts a measurement, Stop ends it;
	/// AddTimed adds a duration measured elsewhere. Count is the number of measurements.
	/// </summary>
	public class Timer
	{
		private readonly Stopwatch _stopwatch = new Stopwatch();

		public string Name { get; }

		public string Unit { get; }

		public ulong Count { get; private set; }

		public double Total { get; private set; }

		public Timer(string name)
		{
			Name = name;
			Unit = "ms";
		}

		/// <summary>
		/// A running measurement is closed first, so each Record counts once.
		/// </summary>
		public void Record()
		{
			Stop();
			Count += 1;
			_stopwatch.Restart();
		}

		public void Stop()
		{
			if (!_stopwatch.IsRunning)
				return;

			_stopwatch.Stop();
			Total += _stopwatch.Elapsed.TotalMilliseconds;
		}

		public void AddTimed(double duration)
		{
			Count += 1;
			Total += duration;
		}
	}
}
