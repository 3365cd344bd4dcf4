/*
 * Tool-window screen set with a checker service and a per-aangifte error-text callback; it can
 * raise OnBiztaxBestandTochAanmaken.
 */
namespace Velrorel.Biztax.ViewModels.Biztax {
    using System;
    using Core.WPF.Windows.ViewModels;
    using Services;

    public interface IBiztaxOnvolledigeInformatieViewModel : IToolWindowContentScreen
    {
        event EventHandler OnBiztaxBestandTochAanmaken;
        void Set(IBiztaxDossierCheckerService biztaxDossierCheckerService, Func<Core.Domain.Biztax.BiztaxAangifteNummers, string> getBijlageError);
    }
}
