/*
 * Creates an ITableCreater for one IAanslagBiljetSectie. The column headers are passed in each
 * call rather than read from the section.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables {
    public interface IAanslagBiljetAangifteRubriekenTableCreaterFactory {
        ITableCreater Create(IAanslagBiljetSectie aanslagBiljetSectie, AanslagBiljetSectieColumnHeaders headers);
    }
}
