/*
 * Builds a list of postcode-municipality records when constructed and hands it back on request;
 * the constructor creates the list and then runs the populate step.
 */
using System.Collections.Generic;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.PB
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class PostcodeGemeentePctAjrProvider : IPostcodeGemeentePctAjrProvider
    {
        #region Public properties
        /// <summary>
        /// The private setter means only this class can replace the list, but callers can still add
        /// or remove items through IList.
        /// </summary>
        public IList<PostGemeentePctAjrGewest> AllPostGemeentesPctAjrGewest { get; private set; }
        #endregion


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PostcodeGemeentePctAjrProvider()
        {
            // The list is assigned before the populate step runs.
            AllPostGemeentesPctAjrGewest = new List<PostGemeentePctAjrGewest>();
            this.PopulateAllPostGemeentesPctAjr();
        }
        #endregion

        #region Public members
        /// <summary>
        /// Get all postGemeentesPctAjrGewest
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PostGemeentePctAjrGewest> GetAllPostGemeentesPctAjrGewest()
        {
            // Returns the same list instance rather than a copy, so callers see any later changes.
            return AllPostGemeentesPctAjrGewest;
        }

        #endregion
    }
}
