/*
 * Same signature as IAanslagBiljetAangifteRubriekenTableCreaterFactory. Because it is a distinct
 * type, a consumer can depend on either factory on its own.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables {
    public interface IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory {
        ITableCreater Create(IAanslagBiljetSectie aanslagBiljetSectie, AanslagBiljetSectieColumnHeaders headers);
    }
}
