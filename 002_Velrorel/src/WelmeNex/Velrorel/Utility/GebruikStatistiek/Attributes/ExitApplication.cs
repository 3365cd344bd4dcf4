using System;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes
{
	/// <summary>
	/// Before the method the usage session is ended and sent.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ExitApplication : Attribute
	{
	}
}
