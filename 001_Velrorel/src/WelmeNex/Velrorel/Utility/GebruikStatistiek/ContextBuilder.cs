/*
 * Collects the metrics of one named context in dictionaries keyed by metric name, then copies them
 * into a Context in Build. For gauges and data, a repeated key overwrites the old entry. Counters
 * and timers are created on first use and updated on later calls. End calls Stop on every timer,
 * and Build copies whatever the timers hold at that moment. Every mutator returns the builder, so
 * calls can be chained.
 */
using System.Collections.Generic;
using System.Linq;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
	public class ContextBuilder
	{
		public string Name { get; }

		public Dictionary<string, Counter> Counters { get; }

		public Dictionary<string, Gauge> Gauges { get; }

		public Dictionary<string, Timer> Timers { get; }

		public Dictionary<string, string> Data { get; }

		public ContextBuilder(string sessionName)
		{
			Name = sessionName;
			Gauges = new Dictionary<string, Gauge>();
			Counters = new Dictionary<string, Counter>();
			Timers = new Dictionary<string, Timer>();
			Data = new Dictionary<string, string>();
		}

		public ContextBuilder AddGauge(string key, ulong value)
		{
			// Setting a gauge with the same key twice keeps only the second value.
			Gauges[key] = new Gauge(key, value);
			return this;
		}

		/// <summary>
		/// The first call for a key creates the counter at zero and then increments it, so it reads
		/// 1. A third call gives 3.
		/// </summary>
		public ContextBuilder IncrementCounter(string key)
		{
			if (!Counters.ContainsKey(key))
			{
				Counters.Add(key, new Counter(key));
			}
			Counters[key].Increment();
			return this;
		}

		public ContextBuilder RecordTimer(string key)
		{
			if (!Timers.ContainsKey(key))
			{
				Timers.Add(key, new Timer(key));
			}
			Timers[key].Record();
			return this;
		}

		/// <summary>
		/// An unknown key is ignored, and no timer is created.
		/// </summary>
		public ContextBuilder StopTimer(string key)
		{
			if (Timers.ContainsKey(key))
				Timers[key].Stop();

			return this;
		}

		/// <summary>
		/// Adds the duration to an existing timer, or creates a new timer with that one duration.
		/// </summary>
		public ContextBuilder AddTimed(string key, double duration, string unit = "ms")
		{
			if (Timers.ContainsKey(key))
				Timers[key].AddTimed(duration);
			else
			{
				var t = new Timer(key);
				t.AddTimed(duration);
				Timers[key] = t;
			}

			return this;
		}

		public ContextBuilder AddData(string name, string value)
		{
			Data[name] = value;
			return this;
		}

		public void End()
		{
			foreach (var timer in Timers.Values)
			{
				timer.Stop();
			}
		}

		/// <summary>
		/// The lists are new, but they hold the same Counter objects as the builder. Incrementing
		/// after Build therefore also changes the built context's counts.
		/// </summary>
		public Context Build()
		{
			var result = new Context(Name)
			                  	{
			                  		Gauges = new List<Gauge>(Gauges.Values),
			                  		Counters = new List<Counter>(Counters.Values),
			                  		Timers = new List<Timer>(Timers.Values),
			                  		Data = new List<Data>(
			                  			new List<string>(Data.Keys).Select(k => new Data() {Name = k, Value = Data[k]})
			                  			)
			                  	};

			return result;
		}
	}
}
