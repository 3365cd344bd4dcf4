using System;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes
{
	/// <summary>
	/// After the method the usage session is saved with the dossier.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class SaveDossier : Attribute
	{
	}
}
