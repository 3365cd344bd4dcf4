/*
 * Chooses a ledger-account loader by file extension: names ending in .xml, in any case, get the
 * XML loader with the shared message-box dialogs, and all others get the ASCII importer. A null
 * name throws ArgumentNullException.
 */
#region Using
using System;
using JetBrains.Annotations;
using Velrorel.Core.WPF.Dialogs;
#endregion

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
	public class GrootboekRekeningFromFileLoaderFactory: IGrootboekRekeningFromFileLoaderFactory
	{
	    private readonly IMessageBoxDialogs _msgBoxDialogs;

	    public GrootboekRekeningFromFileLoaderFactory(IMessageBoxDialogs msgBoxDialogs)
	    {
	        _msgBoxDialogs = msgBoxDialogs;
	    }

	    [NotNull]
	    public IGrootboekRekeningFromFileLoader Create([NotNull] string filename)
	    {
	        if (filename == null) throw new ArgumentNullException("filename");

	        if (filename.ToLower().EndsWith(".xml"))
                return new GrootboekRekeningenFromXmlFileLoader(_msgBoxDialogs);
	        
            return new GrootboekRekeningenFromAsciiFileImporter();

	    }
	}
}
