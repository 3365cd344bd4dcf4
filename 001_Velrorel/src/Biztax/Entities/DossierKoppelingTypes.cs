/*
 * Lists whether a dossier has no accounting link or one named link type.
 */
namespace Velrorel.Biztax.Entities
{
    public enum DossierKoppelingTypes
    {
        Geen,
        Adsolut
    }
}
