/*
 * Caliburn.Micro screen whose only state in this contract is a replaceable
 * IDossierInfoVennootschap.
 */
using Caliburn.Micro;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    public interface IWettelijkeOndernemingsGegevensViewModel : IScreen
    {
        IDossierInfoVennootschap DossierInfoVennootschap { get; set; }
    }
}
