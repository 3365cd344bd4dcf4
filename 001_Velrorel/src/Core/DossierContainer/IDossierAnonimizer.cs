/*
 * Anonimizes a dossier container, given a file name alongside it.
 */
namespace Velrorel.Core.DossierContainer
{
    public interface IDossierAnonimizer
    {
        void Anonimize(IDossierContainer container, string fileName);
    }
}
