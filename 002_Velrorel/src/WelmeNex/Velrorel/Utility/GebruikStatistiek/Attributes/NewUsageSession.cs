using System;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes
{
	/// <summary>
	/// The method starts a new usage session; an open one is sent first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class NewUsageSession : Attribute
	{
	}
}
