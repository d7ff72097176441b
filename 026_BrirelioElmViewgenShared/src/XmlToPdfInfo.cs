/*
 * Bundles the XML text, stylesheet path, sorted argument and included-document lists, resolver and
 * temporary directory into one object.
 */
using System.Collections;

namespace Brirelio.Elm.Viewgen.Shared {
    public class XmlToPdfInfo {
        public string Xml { get; set; }
        public string XslPath { get; set; }
        public SortedList Arguments { get; set; }
        public XmlResourceResolver Resolver { get; set; }
        public SortedList IncludedDocsList { get; set; }
        public string TempDir { get; set; }
    }
}
