/*
 * Remaps rubriek ids read from XML for four bijlagen before they are looked up. A result of -1
 * stands for a dropped id, and bijlagen not listed keep their ids unchanged.
 */
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen
{
	public class BijlageRubriekIdConversionAjr
	{
		public int MapRubriekId(BiztaxAangifteNummers bijlage, int rubriek) {
			switch (bijlage) {
				case BiztaxAangifteNummers.Aangifte275U:
					return ConvertBijlage275URubriek(rubriek);
				case BiztaxAangifteNummers.Aangifte275C:
					return ConvertBijlage275CRubriek(rubriek);
				case BiztaxAangifteNummers.Aangifte276T:
					return ConvertBijlage276TRubriek(rubriek);
				case BiztaxAangifteNummers.Aangifte275R:
					return ConvertBijlage275R(rubriek);
				default:
					return rubriek;
			}
		}

		/// <summary>
		/// Every rubriek of 275R maps to -1, so none of its top-level rubrieken are looked up under
		/// their own id.
		/// </summary>
		private int ConvertBijlage275R(int rubriek) {
			return -1;
		}

		private int ConvertBijlage276TRubriek(int rubriek) {
			switch (rubriek) {
				case 2001:
					return -1;
			}
			return rubriek;
		}

		/// <summary>
		/// The test is on the decimal text. For example, 20195 is kept because it starts with
		/// "2019", while 1201 returns -1.
		/// </summary>
		private int ConvertBijlage275CRubriek(int rubriek) {
			if (!rubriek.ToString().StartsWith("2019")) {
				return -1;
			}
			return rubriek;
		}

		/// <summary>
		/// For example, 1034 maps to 8462 and 26 maps to -1, while an unlisted id such as 40 is
		/// returned unchanged.
		/// </summary>
		private int ConvertBijlage275URubriek(int rubriek) {
			switch (rubriek) {
				case 32:
					return 8361;
				case 33:
					return 8362;
				case 1033:
					return 8461;
				case 1034:
					return 8462;
				case 5:
				case 11:
				case 26:
				case 27:
				case 28:
				case 1003:
				case 1007:
				case 1020:
				case 1021:
				case 1022:
					return -1;
			}

			return rubriek;
		}
	}
}
