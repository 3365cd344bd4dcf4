using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// An interface defining a component that can couple a collection of <see cref="GrootboekRekening"/> with a rubriekid.
    /// Each object can only be coupled with a single rubriekid!
    /// </summary>
    public interface IKoppelingPlan
    {
        /// <summary>
        /// Reset everything inside of the mapping and the catalogs
        /// </summary>
        void Reset();

        /// <summary>
        /// Reset everything inside of the catalogs except for the mapping
        /// </summary>
        void ResetButKeepMapping();

        /// <summary>
        /// Method to add a new mapping between a grootboek rekening and a rubriekid
        /// </summary>
        /// <param name="rubriekId">The int of the rubriek to map</param>
        /// <param name="rekening">The grootboek rekening you want to map to the corresponding rubriek</param>
        void AddToMapping(int rubriekId, GrootboekRekening rekening);

        /// <summary>
        /// Method to add a koppeling to a given grootboek rekening
        /// </summary>
        /// <param name="rubriekId">The int of the rubriek to couple</param>
        /// <param name="rekening">The grootboek rekening you want to link to the corresponding rubriek</param>
        void AddToKoppeling(int rubriekId, GrootboekRekening rekening);

        /// <summary>
        /// Method to link a grootboek rekening with a rubriek.
        /// </summary>
        /// <param name="rubriekId">The int of the rubriek to couple</param>
        /// <param name="rekening">The grootboek rekening you want to link to the corresponding rubriek</param>
        void Koppel(int rubriekId, GrootboekRekening rekening);

        /// <summary>
        /// Method to link a grootboek rekening with the default rubriek number, set by the viewmodel.
        /// </summary>
        /// <param name="rekening">The grootboek rekening you want to link to the corresponding rubriek</param>
        void Koppel(GrootboekRekening rekening);

        /// <summary>
        /// Method to unlink a grootboek rekening from a given rubriekid
        /// </summary>
        /// <param name="rekening">The grootboek rekening you want to unlink from its corresponding rubriek</param>
        void Ontkoppel(GrootboekRekening rekening);

        /// <summary>
        /// This is a separate member from Ontkoppel, which unlinks a rekening from its rubriek. The
        /// plan holds a mapping (AddToMapping, GetMappings) next to the koppelingen
        /// (AddToKoppeling, Koppel, GetKoppelingen). Reset clears the mapping and the catalogs, but
        /// ResetButKeepMapping clears only the catalogs, so a mapping can outlive them. Koppel
        /// without a rubriekId uses the default rubriek set by the viewmodel.
        /// </summary>
        void Remove(GrootboekRekening rekening);

        /// <summary>
        /// Method to check whether or not a given grootboek rekening is linked
        /// </summary>
        /// <param name="rekening">The grootboek rekening you want to check</param>
        /// <returns>True if the given rekeing is coupled, else false</returns>
        bool IsGekoppeld(GrootboekRekening rekening);

        /// <summary>
        /// Method to check whether or not a given grootboek rekening is linked
        /// </summary>
        /// <param name="rekening">The grootboek rekening you want to check</param>
        /// <returns>True if the given rekening is not coupled, else false</returns>
        bool IsOngekoppeld(GrootboekRekening rekening);

        /// <summary>
        /// Method to check if a given rubriekid has coupled grootboek rekeningen
        /// </summary>
        /// <param name="rubriekId">The rubriekId to check for coupled rekeningen</param>
        /// <returns>True if there are grootboek rekeningen coupled to the rubriek corresponding to <paramref name="rubriekId"/></returns>
        bool HasGekoppeldeGrootboekRekeningen(int rubriekId);

        /// <summary>
        /// A method to check if a datastructure contains a given rubriekid
        /// </summary>
        /// <param name="rubriekId">The rubriekId to verify</param>
        /// <returns>True, if <paramref name="rubriekId"/> is contained inside the datastructure, else false</returns>
        bool HasRubriekId(int rubriekId);

        /// <summary>
        /// Follows the Try pattern: when it returns false, the value in rubriekId has no meaning. A
        /// rekening is coupled to at most one rubriekid, so a true result names that single rubriek
        /// and should agree with IsGekoppeld. IsOngekoppeld is meant as the negation of IsGekoppeld
        /// for the same rekening.
        /// </summary>
        bool TryGetGekoppeldeRubriekId(GrootboekRekening rekening, out int rubriekId);

        /// <summary>
        /// A method to retrieve a collection of rubriekids
        /// </summary>
        /// <returns>A collection of rubriekids</returns>
        ICollection<int> GetAllRubriekIds();

        /// <summary>
        /// A method to retrieve an observable collection of grootboek rekeningen for a given rubriekId
        /// </summary>
        /// <param name="rubriekId">The rubriekId you want the collection of grootboek rekeningen of</param>
        /// <returns>An observable collection of grootboek rekeningen for a given <paramref name="rubriekId"/></returns>
        ObservableCollection<GrootboekRekening> GetGrootboekRekeningen(int rubriekId);

        /// <summary>
        /// A method to retrieve a collection of all unlinked grootboek rekeningen
        /// </summary>
        /// <returns>A collection of all unlinked grootboek rekeningen</returns>
        ObservableCollection<GrootboekRekening> GetOngekoppeldeRekeningen();

        /// <summary>
        /// A method subscribing to events when a rekening is linked
        /// </summary>
        event EventHandler<SelectedGrootBoekRekeningChangedEvent> OnRubriekIsGekoppeld;

        /// <summary>
        /// A method subscribing to events when a rekening is unlinked
        /// </summary>
        event EventHandler<SelectedGrootBoekRekeningChangedEvent> OnRubriekIsOntkoppeld;

        /// <summary>
        /// A method to retrieve a dictionary of observable collections of grootboekrekeningen per rubriekid
        /// </summary>
        IDictionary<int, ObservableCollection<GrootboekRekening>> GetKoppelingen();

        /// <summary>
        /// A method to retrieve a dictionary of collections of grootboekrekeningen per rubriek id
        /// </summary>
        IDictionary<int, IList<GrootboekRekening>> GetMappings();
    }
}
