/*
 * Service contract offering Print and ShowFiscaleDocumentatie, each keyed by a
 * BiztaxAangifteNummers value.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Core.Domain.Biztax;

    public interface IFiscaleBijlageViewModelInfoService
    {
        void Print(BiztaxAangifteNummers aangifteNummer);
        void ShowFiscaleDocumentatie(BiztaxAangifteNummers aangifteNummer);
    }
}
