/*
 * Saves three byte arrays, lic, rekf and rekn, in one call.
 */
namespace Velrorel.Core.Entities
{
    public interface IPersonalisatieBestandenService
    {
        void SaveAll(byte[] lic, byte[] rekf, byte[] rekn);
    }
}
