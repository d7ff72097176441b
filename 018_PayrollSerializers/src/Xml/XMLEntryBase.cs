/*
 * Renders an element tree to XML through one shared XmlWriter. The root gets the writer from
 * XmlTextWriter. Process writes the start tag and attributes, recurses into each child in list
 * order, then writes the text value and the end tag. The overloads typed on XMLEntryBase copy the
 * parent's writer to the child. Children linked through the base constructor get the writer when
 * the parent processes them.
 */
using Payroll.Serializers.API;
using System;
using Payroll.Serializers.Xml;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using NLog;

namespace Payroll.Serializers.Xml
{
    public abstract class XMLEntryBase : ModelEntry
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        protected string _ErrPosition { get; set; }
        public XmlWriter _writer;

        /// <summary>
        /// With escape set, SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entity
        /// references before storage, so "a&lt;b" is kept as "a&amp;lt;b"; a null value stays null.
        /// </summary>
        internal XMLEntryBase(XMLEntryBase parent, string name, string ns, string value, bool escape) : base((IModelEntry)parent, name, ns, escape ? SecurityElement.Escape(value) : value)
        {
         }       

        internal XMLEntryBase(XMLEntryBase parent, string name, string ns) : this(parent,name, ns, null, false) { }

        public XMLEntryBase XmlTextWriter(XmlWriter writer)
        {
            _writer = writer;
            return this;
        }

        public new XMLEntryBase Attributes(List<IAttribute> attributes)
        {
            base.Attributes(attributes);
            return this;
        }

        public XMLEntryBase Attribute(string key, string value)
        {
            Attribute(key, value, null);
            return this;
        }

        public XMLEntryBase Attribute(string key, string value, string ns)
        {
            Attribute(new Attribute(key, ns, value));
            return this;
        }

        public new XMLEntryBase Attribute(IAttribute attribute)
        {
            base.Attribute(attribute);
            return this;
        }

        /// <summary>
        /// entries must not be null, because this overload does not skip null as the base one does.
        /// </summary>
        public XMLEntryBase AddChildren(List<XMLEntryBase> entries)
        {
            foreach (var entry in entries)
            {
                AddChild(entry);
            }

            return this;
        }

        public XMLEntryBase AddChild(XMLEntryBase entry)
        {
            if (entry == null)
            {
                return this;
            }

            // The child takes this node's writer, which is still null if the root has none yet;
            // Process fills it in later in that case.
            entry._writer = _writer;
            base.AddChild(entry);
            return this;
        }

        public XMLEntryBase InsertChild(int pos, XMLEntryBase entry)
        {
            if (entry == null)
            {
                return this;
            }

            entry._writer = _writer;
            base.InsertChild(pos, entry);
            return this;
        }

        /// <summary>
        /// Runs only when the argument is statically an XMLEntryBase. Calls through IModelEntry,
        /// such as the one inside ModelEntry.AddChild, reach the base method and copy no writer.
        /// </summary>
        public void SetParent(XMLEntryBase parent)
        {
            if (parent == null)
            {
                return;
            }

            _writer = parent._writer;
            base.SetParent(parent);
        }

        public override void Process()
        {
            if (_writer == null)
            {
                throw new Exception(
                    "TextWriter not set, either set it on the root, or use XmlTextWriter(XmlTextWriter writer) method to set it");
            }

            logger.Debug("Start processing element " + Name );
            var attributes = GetAttributes();

            // A set namespace is passed as the prefix argument of WriteStartElement, with no
            // namespace URI.
            if (string.IsNullOrEmpty(NameSpace))
            {
                _writer.WriteStartElement(Name);
            }
            else
            {
                _writer.WriteStartElement(NameSpace, Name, null);
            }

            // XmlWriter needs attributes straight after the start tag, before any child or text,
            // so they are written here.
            if (GetAttributes().Count > 0)
            {
                foreach (var attribute in attributes)
                {
                    logger.Debug("Processing attribute " + attribute.Name + ":" + attribute.NameSpace + " for element " + Name);
                    if (string.IsNullOrEmpty(attribute.NameSpace))
                    {
                        _writer.WriteAttributeString(attribute.Name, attribute.Value);
                    }
                    else
                    {
                        _writer.WriteAttributeString(attribute.Name, attribute.NameSpace, null, attribute.Value);
                    }
                }
            }

            var children = GetChildren();
            if (children.Count > 0)
            {
                // The loop casts each child to XMLEntryBase, so a child of another IModelEntry
                // type throws InvalidCastException.
                foreach (XMLEntryBase child in children)
                {
                    logger.Debug("Start processing inner node for element " + Name );
                    if (child._writer == null)
                    {
                        child._writer = _writer;
                    }

                    child.Process();
                    logger.Debug("Processing inner node for element " + Name + " finished ");
                }
            }

            // Text follows the children, and a null or empty value writes none, so a node with
            // neither children nor value ends as an empty element.
            if (!string.IsNullOrEmpty(Value))
            {
                logger.Debug("Processing value for  node for element " + Name);
                _writer.WriteValue(Value);
                logger.Debug("Processing value for  node for element " + Name + " finished ");
            }

            _writer.WriteEndElement();
            _writer.Flush();
            logger.Debug("Element " + Name + " successfully processed");
        }
    }
}
