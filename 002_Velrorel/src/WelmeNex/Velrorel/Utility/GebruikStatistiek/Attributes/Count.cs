using System;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes
{
	/// <summary>
	/// Each call of the method increments the usage counter of this name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class Count : Attribute
	{
		public string Name { get; }

		public Count(string name)
		{
			Name = name;
		}
	}
}
