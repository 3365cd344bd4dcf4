/*
 * Declares void Show commands for nineteen Bijlage kinds, one method each, plus ShowBijlage taking
 * a BiztaxAangifteNummers value. Nothing is returned, so callers cannot get the shown screen back.
 */
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Schermen
{
	public interface IFiscaleBijlagenSchermenService
	{
		void ShowBijlage2043();

		void ShowBijlage275B();

		void ShowBijlage275K();

		void ShowBijlage276K();

		void ShowBijlage276N();

		void ShowBijlage276P();

		void ShowBijlage275F();

		void ShowBijlage328K();

		void ShowBijlage328L();

		void ShowBijlage276W3();

		void ShowBijlage276W4();

		void ShowBijlage276W1();

		void ShowBijlage276W2();

		void ShowBijlage275P();

		void ShowBijlage275C();

		void ShowBijlage275W();

		void ShowBijlage276T();

		void ShowBijlage275R();

		void ShowBijlage275U();

		void ShowBijlage(BiztaxAangifteNummers aangifteNummer);
	}
}
