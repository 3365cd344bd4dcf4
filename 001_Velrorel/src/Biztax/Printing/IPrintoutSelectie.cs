/*
 * Bindable set of boolean print options that chooses which parts go into a printout: aangifte,
 * beknopt, filled bijlagen, three verworpen uitgaven switches, Biztax data, extended dossier data
 * and memo. Changes are reported through INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace Velrorel.Biztax.Printing {
    public interface IPrintoutSelectie : INotifyPropertyChanged {
        bool IsBiztaxEnabled { get; set; }
        bool BiztaxAangifte { get; set; }
        bool Beknopt { get; set; }
        bool IngevuldeBijlagen { get; set; }        
        bool VerworpenUitgavenAlsKeuzeAfdruk { get; set; }
        bool VerworpenUitgaven { get; set; }
        bool VerworpenUitgavenEnkelIngevuldeDetaillijnen { get; set; }
        bool BiztaxGegevens { get; set; }
        bool UitgebreideDossierGegevens { get; set; }
        bool Memo { get; set; }        
    }
}
