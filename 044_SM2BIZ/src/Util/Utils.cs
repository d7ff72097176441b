using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SM2.BIZ.Util
{
    /// <summary>Helpers of the personnel pages around the ELM declarations.</summary>
    public static class Utils
    {
        /// <summary>
        /// The document IDs (elements DocID, any namespace) a stored declaration XML carries, in document order; an empty
        /// model for an empty or unreadable text.
        /// </summary>
        public static DocIdModel ParseDocIdModel(string xml)
        {
            var model = new DocIdModel();
            if (string.IsNullOrWhiteSpace(xml))
            {
                return model;
            }
            try
            {
                model.DocIdItems.AddRange(XDocument.Parse(xml).Descendants()
                    .Where(x => string.Equals(x.Name.LocalName, "DocID", StringComparison.OrdinalIgnoreCase) && !x.HasElements)
                    .Select(x => new DocIdItem { DocId = x.Value.Trim() }));
            }
            catch (System.Xml.XmlException)
            {
            }
            return model;
        }
    }

    public class DocIdModel
    {
        public List<DocIdItem> DocIdItems { get; } = new List<DocIdItem>();
    }

    public class DocIdItem
    {
        public string DocId { get; set; }
    }
}
