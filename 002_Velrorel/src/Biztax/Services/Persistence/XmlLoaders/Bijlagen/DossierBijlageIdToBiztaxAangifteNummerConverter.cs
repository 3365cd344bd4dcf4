/*
 * Turns the bijlageId text from the dossier XML into a BiztaxAangifteNummers value. Four ids with
 * dots or other special forms are mapped explicitly, and every other id is parsed by name.
 */
using System;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen
{
	public class DossierBijlageIdToBiztaxAangifteNummerConverter
	{
		public BiztaxAangifteNummers Convert(string bijlage) {
			switch (bijlage) {
				case "204.3":
					return BiztaxAangifteNummers.Aangifte204_3;
				case "275.1A":
				case "275.1.A":
					return BiztaxAangifteNummers.Aangifte2751A;
				case "276.5.A":
					return BiztaxAangifteNummers.Aangifte2765A;
				case "CONVENTIONS":
					return BiztaxAangifteNummers.AangifteConventions;
				default:
					// "Aangifte" is prefixed before parsing, so "275U" becomes Aangifte275U. The
					// parse is case-sensitive and throws ArgumentException for a name the enum
					// lacks.
					return (BiztaxAangifteNummers)Enum.Parse(typeof(BiztaxAangifteNummers), string.Format("Aangifte{0}", bijlage));
			}
		}
	}
}
