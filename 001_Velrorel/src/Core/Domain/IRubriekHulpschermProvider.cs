/*
 * Contracts for help screens keyed by rubriek id and for showing fiscal attachments by
 * BiztaxAangifteNummers. A provider receives its IFiscaleBijlageNavigationService through a
 * setter, not a constructor parameter.
 */
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Core.Domain
{
   public interface IRubriekHulpschermProvider
   {
       bool HasHulpschermFor(int rubriekId);

       bool ShowHulpschermDialog(int rubriekId);

       void ShowFiscaleBijlage(BiztaxAangifteNummers aangifteNummer);

       void SetFiscaleBijlageNavigationService(IFiscaleBijlageNavigationService fiscaleBijlageNavigationService);
   }

   public interface IFiscaleBijlageNavigationService
   {
       void ToonFiscaleBijlage(BiztaxAangifteNummers bijlage);
   }
}
