/*
 * Abstract base for dimension kinds: it validates a value, derives its context-name id and writes
 * the value as XML.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public abstract class XbrlDimensionType
    {
        public string Name { get; set; }

        public abstract bool IsValid(string value);
        public abstract string GetIdForContextName(string value);
        public abstract void Write(SimpleXmlWriter simpleXmlWriter, string value);
    }
}
