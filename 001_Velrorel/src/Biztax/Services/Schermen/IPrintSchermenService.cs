/*
 * A Caliburn.Micro IScreen that adds an Afdrukken command with no arguments.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.Services.Schermen
{
	public interface IPrintSchermenService :IScreen
	{
		void Afdrukken();
	}
}
