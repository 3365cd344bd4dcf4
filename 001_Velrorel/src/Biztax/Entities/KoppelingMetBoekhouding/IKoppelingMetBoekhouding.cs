using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// An interface defining a component that can be enabled or disabled and support synchronisation with the boekhouding.
    /// </summary>
    public interface IKoppelingMetBoekhouding : INotifyPropertyChanged
    {
        /// <summary>
        /// A flag indicating whether or not the KopplingMetBoekhouding is active
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// Flag indicating whether the component has a valid external source and if its mapping is still sync or not.
        /// </summary>
        bool HasKoppeling { get; }

        /// <summary>
        /// The filename of the external source
        /// </summary>
        string Filename { get; set; }

        /// <summary>
        /// Reset all data, and keep mapping in place
        /// </summary>
        void ResetButKeepMapping();

        /// <summary>
        /// Remove all data, mapping, etc.
        /// </summary>
        void Remove();

        /// <summary>
        /// Flag that indicates that we should start calculating the winst / verliesrekeningen
        /// </summary>
        bool ShouldAddWinstVerliesRekeningen { get; set; }

        /// <summary>
        /// Reset everything and load fresh data, for the specific aanslagjaar
        /// </summary>
        void Load(IList<GrootboekRekening> grootboekRekeningen);

        /// <summary>
        /// Sync grootboekrekeningen with existing ones
        /// </summary>
        /// <param name="grootboekRekeningen"></param>
        void Sync(IList<GrootboekRekening> grootboekRekeningen);

        /// <summary>
        /// Holds the mapping between grootboekrekeningen and their rubriekids
        /// </summary>
        IKoppelingMetBoekhoudingPlanVenb KoppelingsMetBoekhoudingPlan { get; }
    }
}
