/*
 * Resolver for the embedded XML schemas: a schema named in an include or import is looked up on
 * disk first, then among the resources under the given prefix (for example "Schema.sd20200220").
 */
namespace Brirelio.Elm.Viewgen.Shared
{
    public class XmlSchemaResolver : XmlResourceResolver
    {
        public XmlSchemaResolver(System.Type type, string prefix) : base(type, prefix)
        {
        }
    }
}
