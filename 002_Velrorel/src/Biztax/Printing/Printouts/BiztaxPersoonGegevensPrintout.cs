/*
 * Hands the stored person data to a new BiztaxPersoonGegevensTableProvider on each print;
 * TablesPrintout.AddTo adds that provider's tables to one new section, and IsIngevuld keeps the
 * base's true.
 */
using RalnoTia.Core;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De gegevens van de verantwoordelijke voor het Biztax-document.
    /// </summary>
    public class BiztaxPersoonGegevensPrintout : TablesPrintout
    {
        private readonly IBiztaxPersoonGegevens _biztaxPersoonGegevens;

        public BiztaxPersoonGegevensPrintout(IBiztaxPersoonGegevens biztaxPersoonGegevens)
        {
            _biztaxPersoonGegevens = biztaxPersoonGegevens;
        }

        protected override IPrintTableProvider CreateTableProvider()
        {
            return new BiztaxPersoonGegevensTableProvider(_biztaxPersoonGegevens);
        }
    }
}
