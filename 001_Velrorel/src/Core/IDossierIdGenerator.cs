/*
 * Contract for assigning a new dossier id to a dossier of type T.
 */
namespace Velrorel.Core
{
    public interface IDossierIdGenerator<T>
    {
        /// <summary>
        /// Returns nothing, so the call itself gives the caller no id back.
        /// </summary>
        void GenerateNewDossierId(T dossier);
    }
}
