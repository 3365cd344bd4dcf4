/*
 * Caliburn.Micro screen exposing BoekhoudBestand and a settable Action<string> callback,
 * OnCloseView.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Importers;

public interface IAsciiKoppelingBoekhoudingImporterViewModel : IScreen
{
    string BoekhoudBestand { get; }

    Action<string> OnCloseView { get; set; }
}
