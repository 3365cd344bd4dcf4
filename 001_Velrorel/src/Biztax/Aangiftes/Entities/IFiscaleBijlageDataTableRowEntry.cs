using System.ComponentModel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// <inheritdoc cref="IAangifte"/>
    /// Implementaties van deze interface zijn "rijen" van bijlages die in data tables gestoken worden.
    /// Deze entries worden achteraf door biztax getoond als een lijst van uitgaven/meerwaarden/etc
    /// </summary>
    public interface IFiscaleBijlageDataTableRowEntry : IAangifte, INotifyPropertyChanged
    {
        /// <summary>
        /// <inheritdoc cref="IRubriek"/>
        /// </summary>
        IRubriek this[int rubriekId] { get; set; }

        /// <summary>
        /// <inheritdoc cref="IDataErrorInfo.Error"/>
        /// </summary>
        string RowError { get; set; }

        /// <summary>
        /// Haal de error message op
        /// </summary>
        string GetFirstError();

        /// <summary>
        /// Controleer voor errors
        /// </summary>
        void CheckForErrors();
    }
}
