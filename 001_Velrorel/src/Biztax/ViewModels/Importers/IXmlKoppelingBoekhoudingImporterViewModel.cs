/*
 * Same shape as the ASCII importer contract: BoekhoudBestand plus an Action<string> OnCloseView
 * callback.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Importers;

public interface IXmlKoppelingBoekhoudingImporterViewModel : IScreen
{
    string BoekhoudBestand { get; }

    Action<string> OnCloseView { get; set; }
}
