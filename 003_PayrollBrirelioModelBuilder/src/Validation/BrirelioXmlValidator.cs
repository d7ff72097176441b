/*
 * Validates salary-declaration XML against an XSD schema set and records each schema error. A
 * record holds the node name, its line position and, where the node sits under DeclareSalary, the
 * person's name and the institutionIDRef of the enclosing salary element. Callers construct the
 * validator, optionally register a handler with WhenHasErrors, then call Validate and read
 * HasErrors or GetErrors. The error container is never cleared, so errors pile up over repeated
 * Validate calls on one instance.
 */
using Commons;
using Commons.Exceptions;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Payroll.Brirelio.ModelBuilder.Validation
{
    public class BrirelioXmlValidator
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly XmlSchemaSet _schema;
        private readonly XslErrorContainer _errorContainer;
        /// <summary>
        /// Stays null until WhenHasErrors is called, in which case Validate skips the callback.
        /// </summary>
        private Action<List<IXmlError>> _errorHandler;

        public BrirelioXmlValidator(XmlSchemaSet schema)
        {
            _errorContainer = new XslErrorContainer();
            _schema = schema;
        }

        /// <summary>
        /// XmlSchemaSet.Add reads each file straight away, so a missing or invalid XSD throws here
        /// rather than during Validate. The paths are relative to the folder that holds
        /// executablePath.
        /// </summary>
        public BrirelioXmlValidator(string executablePath)
        {
            _errorContainer = new XslErrorContainer();
            var fileDirectory = Path.GetDirectoryName(executablePath);
            _schema = new XmlSchemaSet();
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/Common.xsd"));
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/SalaryDeclaration.xsd"));
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/SalaryDeclarationContainer.xsd"));
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/SalaryDeclarationConsumerServiceTypes.xsd"));
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/SalaryDeclarationConsumerContainer.xsd"));
            _schema.Add(null, Path.Combine(fileDirectory, "Validation/SalaryDeclarationServiceTypes.xsd"));
        }

        /// <summary>
        /// Replaces any earlier handler and returns this so calls can be chained.
        /// </summary>
        public BrirelioXmlValidator WhenHasErrors(Action<List<IXmlError>> errorHandler)
        {
            _errorHandler = errorHandler;
            return this;
        }

        public List<IXmlError> GetErrors() => _errorContainer.GetErrors();

        public bool HasErrors() => _errorContainer.HasErrors();

        public BrirelioXmlValidator Validate(string xml)
        {
            try
            {
                // SetLineInfo keeps source positions so the errors can report line and column.
                // Because a callback is passed, schema errors go to it instead of stopping
                // validation.
                XDocument.Parse(xml, LoadOptions.SetLineInfo)
                    .Validate(_schema, (s, args) =>
                     {
                         XElement node = s as XElement;
                         if (node != null)
                         {
                             _errorContainer.AddError(node, args);
                             return;
                         }

                         XAttribute attribute = s as XAttribute;
                         if (attribute != null)
                         {
                             _errorContainer.AddError(attribute, args);
                             return;
                         }

                         // Any other sender type ends up in the catch below and is rethrown as
                         // ManagedException.
                         throw new ShouldNotHappenException($"Unknown type {s.GetType()}, expected XElement/XAttribute");
                     }
                     , true);

                if (_errorContainer.HasErrors())
                {
                    // The handler receives the container's own list, not a copy, and is called
                    // once per Validate call that finds errors.
                    _errorHandler?.Invoke(_errorContainer.GetErrors());
                }
            }
            catch (Exception e)
            {
                // Every failure is logged together with the whole XML input and then wrapped in
                // ManagedException. This covers malformed XML, exceptions thrown by the handler,
                // and the unknown-sender case.
                Logger.Error(e, "Fehler beim XML einlesen:" + Environment.NewLine + xml);
                throw new ManagedException("XML-Fehler:", e);
            }

            return this;
        }
    }

    /// <summary>
    /// Describes one validation error. Person and InstitutionId stay null unless the failing node
    /// lies under a DeclareSalary element.
    /// </summary>
    public class XmlErrorData : IXmlError
    {
        public XmlErrorData(XElement node, ValidationEventArgs args)
        {
            NodeName = node.Name.LocalName;
            // When the event carries no exception, line and position default to 0.
            LineNumber = args.Exception?.LineNumber ?? 0;
            LinePosition = args.Exception?.LinePosition ?? 0;
            Error = args.Message;

            var rootNode = XmlNavigation.Root(node, "DeclareSalary");
            if (rootNode == null)
            {
                return;
            }

            // The search starts at the failing node itself and finds the nearest Person element. A
            // missing name part leaves it blank, as in "Last, ".
            var personNode = XmlNavigation.FindUp(node, a => a.Name.LocalName == "Person");
            if (personNode != null)
            {
                var firstName = XmlNavigation.FindDown(personNode, a => a.Name.LocalName == "Firstname")?.Value;
                var lastName = XmlNavigation.FindDown(personNode, a => a.Name.LocalName == "Lastname")?.Value;
                Person = $"{lastName}, {firstName}";
            }

            // The nearest ancestor, or the node itself, whose local name ends in "-Salary"
            // supplies the institution reference. Namespaces are ignored when matching the
            // attribute.
            var lohnElement = XmlNavigation.FindUp(node, a => a.Name.LocalName.EndsWith("-Salary"));
            if (lohnElement != null)
            {
                InstitutionId = lohnElement.Attributes().SingleOrDefault(a => a.Name.LocalName == "institutionIDRef")?.Value;
            }
        }

        /// <summary>
        /// Used for errors built by hand. LineNumber and LinePosition stay 0.
        /// </summary>
        public XmlErrorData(string nodeName, string error, string person = null, string institutionId = null)
        {
            this.NodeName = nodeName;
            this.Error = error;
            this.Person = person;
            this.InstitutionId = institutionId;
        }

        public string NodeName { get; set; }
        public int LineNumber { get; set; }
        public int LinePosition { get; set; }
        public string Error { get; set; }
        public string Person { get; set; }
        public string InstitutionId { get; set; }

        public override string ToString() => $"NodeName:{NodeName},LineNumber:{LineNumber} LinePosition:{LinePosition} Error:{Error}";
    }

    /// <summary>
    /// Each lookup returns null for a null node. AncestorsAndSelf walks upward from the node, so
    /// FindUp and Root return the nearest match. FindDown returns the first match in document
    /// order.
    /// </summary>
    public class XmlNavigation
    {
        public static XElement Root(XElement node, string rootName) => node != null ? node.AncestorsAndSelf().FirstOrDefault(a => a.Name.LocalName == rootName) : null;
        public static XElement FindUp(XElement node, Func<XElement, bool> predicate) => node != null ? node.AncestorsAndSelf().FirstOrDefault(predicate) : null;
        public static XElement FindDown(XElement node, Func<XElement, bool> predicate) => node != null ? node.DescendantsAndSelf().FirstOrDefault(predicate) : null;
    }

    internal class XslErrorContainer : ErrorContainer<IXmlError>
    {
        public void AddError(XElement node, ValidationEventArgs args) => Errors.Add(new XmlErrorData(node, args));

        /// <summary>
        /// Attribute errors are recorded against the parent element, so NodeName is the element's
        /// name, not the attribute's.
        /// </summary>
        public void AddError(XAttribute attribute, ValidationEventArgs args) => Errors.Add(new XmlErrorData(attribute.Parent, args));
    }
}
