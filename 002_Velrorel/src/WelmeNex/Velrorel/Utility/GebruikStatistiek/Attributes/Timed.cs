using System;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes
{
	/// <summary>
	/// The time the method runs is added to the usage timer of this name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class Timed : Attribute
	{
		public string Name { get; }

		public Timed(string name)
		{
			Name = name;
		}
	}
}
