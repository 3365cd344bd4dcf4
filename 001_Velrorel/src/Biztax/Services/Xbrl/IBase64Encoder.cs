/*
 * Reports, as a double in megabytes, the Base64 size of the named file.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public interface IBase64Encoder
    {
        double Base64SizeInMB(string filename);
    }
}
