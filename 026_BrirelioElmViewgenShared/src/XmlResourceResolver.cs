/*
 * Supplies XML entities, such as schemas and DTDs, to the XML readers, first from disk and
 * otherwise from resources embedded in the assembly of a given type. ResolveUri turns a relative
 * reference into an absolute URI. GetEntity then opens that path as a file if it exists, or else
 * looks up its file name among the resources. The resource lookup tries, in this order: the
 * satellite assembly for the current UI culture, its parent culture, the main assembly, the name
 * under the optional prefix, and finally a ".dtd" suffix for names containing "datatypes".
 */
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared {
    /// <summary>
    /// Provides access to XML entities that are embedded as resources.
    /// </summary>
    public class XmlResourceResolver : XmlResolver {

        /// <summary>
        /// Assembly whose main and satellite resources are searched; taken from the constructor's
        /// type.
        /// </summary>
        readonly Assembly mAssembly;
        /// <summary>
        /// Resource names are scoped by this type's namespace, so a name "a.xsd" is looked up as
        /// that namespace plus ".a.xsd".
        /// </summary>
        readonly System.Type mType;
        /// <summary>
        /// Null when the one-argument constructor is used, which skips the prefixed lookup in
        /// GetEntity.
        /// </summary>
        readonly string mPrefix;

        /// <param name="type">
        /// The type indicates the assembly and namespace in which the resources
        /// are searched for.
        /// </param>
        public XmlResourceResolver (System.Type type) {
            mAssembly = type.Assembly;
            mType = type;
        }

        /// <param name="type">
        /// The type indicates the assembly and namespace in which the resources
        /// are searched for.
        /// </param>
        /// <param name="prefix">
        /// Is used as prefix for the file name of the resource, if the resource
        /// is not contained in the same directory as the type.
        /// </param>
        public XmlResourceResolver(System.Type type, string prefix) {
            mAssembly = type.Assembly;
            mType = type;
            mPrefix = prefix;
        }

        /// <summary>
        /// Setting credentials always throws NotSupportedException.
        /// </summary>
        public override ICredentials Credentials {
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// A null base is replaced by the assembly's own file location, so a relative reference
        /// resolves against the assembly's directory and GetEntity can check for a file there
        /// first.
        /// </summary>
        public override System.Uri ResolveUri(System.Uri baseUri,
                                              string relativeUri) {
            // .NET 2.0 calls with null when resolving DTD
            if (baseUri == null) {
                baseUri = new System.Uri(mAssembly.Location);
            }
            return base.ResolveUri(baseUri, relativeUri);
        }

        public override object GetEntity(System.Uri absoluteUri,
                                         string role,
                                         System.Type ofObjectToReturn) {
            string path = absoluteUri.AbsolutePath;
            if (File.Exists(path)) {
                return new FileStream(path, FileMode.Open, FileAccess.Read,
                                            FileShare.Read);
            } else {
                // Only the last path segment is kept, so "/x/y/types.xsd" is looked up as resource
                // "types.xsd" whatever directory it came from.
                string name = Path.GetFileName(path);
                CultureInfo culture = CultureInfo.CurrentUICulture;
                Stream stream = GetManifestResourceStream(culture, name);
                if (stream == null && !culture.IsNeutralCulture) {
                    stream = GetManifestResourceStream(culture.Parent, name);
                }
                if (stream == null) {
                    stream = GetManifestResourceStream(name);
                }
                if (stream == null && mPrefix != null) {
                    // With prefix "Schema.sd20130514", the name "types.xsd" becomes
                    // "Schema.sd20130514.types.xsd", which is also scoped by the type's namespace.
                    stream = GetManifestResourceStream(mPrefix + "." + name);
                }
                if (stream == null) {
                    if (name.Contains("datatypes")) {
                        // try datatypes.dtd
                        name += ".dtd";
                        stream = GetManifestResourceStream(name);
                        if (stream != null) {
                            return stream;
                        }
                    }
                    // The exception carries the last name tried, which ends in ".dtd" if the
                    // datatypes fallback ran.
                    throw new FileNotFoundException(null, name);
                }
                return stream;
            }
        }

        Stream GetManifestResourceStream(CultureInfo culture,
                                         string name) {
            // GetSatelliteAssembly throws FileNotFoundException when no satellite exists for the
            // culture; returning null lets GetEntity fall through to the next lookup.
            try {
                return mAssembly.GetSatelliteAssembly(culture).
                           GetManifestResourceStream(mType, name);
            }
            catch (FileNotFoundException) {
                return null;
            }
        }

        /// <summary>
        /// Public and virtual, so callers can fetch a resource by its prefix-qualified name
        /// directly, and subclasses can change the lookup.
        /// </summary>
        public virtual System.IO.Stream GetManifestResourceStream(string name) {
            return mAssembly.GetManifestResourceStream(mType, name);
        }
    }
}
