using RalnoTia.Core;
using Velrorel.Biztax.Printing.TableProviders;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De memo van het dossier; enkel ingevuld als er memotekst is.
    /// </summary>
    public class MemoPrintout : TablesPrintout
    {
        private readonly string _memo;

        public MemoPrintout(string memo)
        {
            _memo = memo;
        }

        public override bool IsIngevuld
        {
            get { return !string.IsNullOrEmpty(_memo); }
        }

        protected override IPrintTableProvider CreateTableProvider()
        {
            return new MemoTableProvider(_memo);
        }
    }
}
