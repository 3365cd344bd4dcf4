/*
 * Two resource strings, each looked up anew on every read through ResourceManager with
 * resourceCulture, so a culture change shows on the next read.
 */
namespace RalnoTia.Core.Translations
{
    public partial class TextResource
    {
        public static string Text1996
        {
            get
            {
                return ResourceManager.GetString("Text1996", resourceCulture);
            }
        }

        public static string Text1997
        {
            get
            {
                return ResourceManager.GetString("Text1997", resourceCulture);
            }
        }
    }
}
