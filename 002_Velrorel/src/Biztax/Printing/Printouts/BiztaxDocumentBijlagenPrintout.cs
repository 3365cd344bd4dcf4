using RalnoTia.Core;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De lijst van de documenten die als bijlage bij het Biztax-bestand gaan, per module.
    /// </summary>
    public class BiztaxDocumentBijlagenPrintout : TablesPrintout
    {
        private readonly BiztaxModules _module;
        private readonly IBiztaxBijlagen _biztaxBijlagen;

        public BiztaxDocumentBijlagenPrintout(BiztaxModules module, IBiztaxBijlagen biztaxBijlagen)
        {
            _module = module;
            _biztaxBijlagen = biztaxBijlagen;
        }

        protected override IPrintTableProvider CreateTableProvider()
        {
            return new BiztaxBijlagenTableProvider(_module, _biztaxBijlagen);
        }
    }
}
