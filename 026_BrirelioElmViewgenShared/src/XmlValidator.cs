/*
 * Validates documents against a single static schema set that is built once from embedded
 * resources. The static constructor first loads and compiles six shared external schemas, then
 * adds two salary-declaration versions under their own resource prefixes, and compiles again.
 * ValidateDocument resets the shared error flag and log, checks that a schema exists for the root
 * namespace, and then reads the whole document through a validating reader. Warnings and errors go
 * into the log through the event handler. If any error occurs, including an exception while
 * reading, the log is thrown as an XmlSchemaValidationException.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class XmlValidator
    {
        /// <summary>
        /// Shared by every call; holds the external schemas plus both salary-declaration versions.
        /// </summary>
        private static readonly XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
        /// <summary>
        /// Static and reset at the start of each ValidateDocument call, so each call's result
        /// replaces the previous one.
        /// </summary>
        private static bool hasValidationError = false;
        private static string validationLog = "";

        static XmlValidator()
        {
            // some external libs
            string xmlSchemaPath = "Schema";
            // The external schemas are loaded with reader settings that themselves validate
            // against the growing set and allow DTDs, so entities they reference are fetched
            // through this resolver.
            XmlResourceResolver xmlResourceResolverExt1 = new XmlSchemaResolver(typeof(XmlValidator), xmlSchemaPath);
            xmlSchemaSet.XmlResolver = xmlResourceResolverExt1;
            XmlReaderSettings xmlReaderSettingsExt1 = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                Schemas = xmlSchemaSet,
                ProhibitDtd = false,
                XmlResolver = xmlResourceResolverExt1
            };

            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".soap-envelope.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".xmldsig-core-schema.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".oasis-200401-wss-wssecurity-secext-1.0.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".ws-addressing.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".xenc-schema.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(xmlResourceResolverExt1.GetManifestResourceStream(xmlSchemaPath + ".xml-exc-c14n.xsd"), xmlReaderSettingsExt1), null));
            xmlSchemaSet.Compile();

            // Each version gets its own resolver, which is set on the set before its schemas are
            // added, so their includes and imports resolve under that version's prefix.
            xmlSchemaPath = "Schema.sd20130514";
            XmlResourceResolver xmlResourceResolver1 = new XmlSchemaResolver(typeof(XmlValidator), xmlSchemaPath);
            xmlSchemaSet.XmlResolver = xmlResourceResolver1;
            AddServiceTypesToSchema(xmlSchemaPath, xmlResourceResolver1);
            // The service-type schemas are added before SalaryDeclarationTxAB.
            xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(xmlResourceResolver1.GetManifestResourceStream(xmlSchemaPath + ".SalaryDeclarationTxAB.xsd")), null));

            xmlSchemaPath = "Schema.sd20200220";
            XmlResourceResolver xmlResourceResolver2 = new XmlSchemaResolver(typeof(XmlValidator), xmlSchemaPath);
            xmlSchemaSet.XmlResolver = xmlResourceResolver2;
            AddServiceTypesToSchema(xmlSchemaPath, xmlResourceResolver2);
            xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(xmlResourceResolver2.GetManifestResourceStream(xmlSchemaPath + ".SalaryDeclarationTxAB.xsd")), null));

            try
            {
                // A failure here escapes the static constructor, so after it is logged to the
                // console, any later use of the class raises TypeInitializationException.
                xmlSchemaSet.Compile();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Adds the service-type and consumer service-type schemas found under the given prefix.
        /// </summary>
        private static void AddServiceTypesToSchema(string prefix, XmlResourceResolver resolver)
        {
            xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.GetManifestResourceStream(prefix + ".SalaryDeclarationServiceTypes.xsd")), null));
            xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.GetManifestResourceStream(prefix + ".SalaryDeclarationConsumerServiceTypes.xsd")), null));
        }

        /// <summary>
        /// Returns one entry per schema in the set, sorted, so a namespace shared by several
        /// schemas appears more than once.
        /// </summary>
        public static string[] SupportedNamespaces()
        {
            ArrayList allSchemas = new ArrayList(xmlSchemaSet.Schemas());
            ArrayList list = new ArrayList();
            foreach (XmlSchema xmlSchema in allSchemas)
            {
                list.Add(xmlSchema.TargetNamespace);
            }
            list.Sort();
            return (string[])list.ToArray(typeof(string));
        }

        /// <summary>
        /// Each entry reads "name in namespace", and the list is sorted as plain strings.
        /// </summary>
        public static string[] SupportGlobalElements()
        {
            ArrayList arrayList = new ArrayList();
            foreach (XmlQualifiedName xmlQualifiedName in xmlSchemaSet.GlobalElements.Names)
            {
                arrayList.Add(xmlQualifiedName.Name + " in " + xmlQualifiedName.Namespace);
            }
            arrayList.Sort();
            return (string[])arrayList.ToArray(typeof(string));
        }

        private static void ValidationEventHandler(object sender, ValidationEventArgs validationEventArgs)
        {
            // Warnings are logged but never set the error flag, so a document with only warnings
            // passes.
            if (validationEventArgs.Severity == XmlSeverityType.Warning)
            {
                validationLog += "WARNING: ";
                WriteValidationEvent(sender, validationEventArgs);
                return;
            }
            if (validationEventArgs.Severity == XmlSeverityType.Error)
            {
                validationLog += "ERROR: ";
                hasValidationError = true;
                WriteValidationEvent(sender, validationEventArgs);
            }
        }

        private static void WriteValidationEvent(object sender, ValidationEventArgs validationEventArgs)
        {
            // Position is logged only when the sender exposes line information.
            if (sender is IXmlLineInfo)
            {
                IXmlLineInfo xmlLineInfo = sender as IXmlLineInfo;
                validationLog =
                    validationLog +
                    "Line number: " + xmlLineInfo.LineNumber + ", " +
                    "Line position: " + xmlLineInfo.LinePosition + "\n";
            }
            validationLog += validationEventArgs.Message + "\n";
            if (validationEventArgs.Exception.InnerException != null)
            {
                validationLog += "InnerException:\n" + validationEventArgs.Exception.InnerException.Message  + "\n";
            }
            validationLog += "------------------------------------------------------------------------------------------------------------\n";
        }


        public static void ValidateDocument(ViewgenDocument xmlDocument)
        {
            ValidateDocument(xmlDocument, null);
        }

        public static void ValidateDocument(ViewgenDocument xmlDocument, TextWriter logger)
        {
            hasValidationError = false;
            validationLog = "";
            // A document without a root element is rejected before any schema lookup.
            if (xmlDocument.DocumentElement == null)
            {
                throw new XmlSchemaValidationException("Not an XML document");
            }
            string targetNamespace = xmlDocument.DocumentElement.NamespaceURI;
            bool namespaceFound = false;
            // The root's namespace must equal the target namespace of some loaded schema; for
            // example, a root in the sd20200220 namespace matches the schemas added under that
            // prefix.
            foreach (XmlSchema xmlSchema in xmlSchemaSet.Schemas())
            {
                if (targetNamespace.Equals(xmlSchema.TargetNamespace))
                {
                    namespaceFound = true;
                    break;
                }
            }
            if (!namespaceFound)
            {
                throw new XmlSchemaValidationException("Validation could not be performed: No schema found.");
            }

            Validate(xmlDocument);
            if (hasValidationError)
            {
                throw new XmlSchemaValidationException(validationLog);
            }
        }

        /// <summary>
        /// Reads the document to its end so that every node passes the validating reader.
        /// Exceptions are caught and turned into a logged error, so ValidateDocument reports them
        /// through the same exception as validation errors.
        /// </summary>
        private static void Validate(ViewgenDocument xmlDocument)
        {
            try
            {
                validationLog += "Validating '" + xmlDocument.GetFilename() + "':\n\n";

                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings
                {
                    Schemas = xmlSchemaSet,
                    ValidationType = ValidationType.Schema
                };

                xmlReaderSettings.ValidationEventHandler += ValidationEventHandler;

                using (XmlReader xmlReader = XmlReader.Create(xmlDocument.GetXmlReader(), xmlReaderSettings))
                {
                    while (xmlReader.Read()) {}
                }

                validationLog += "************************************************************************************************************";

                // The log is printed only when reading completes; the catch path prints the
                // exception instead.
                Console.WriteLine(validationLog);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                validationLog += "ERROR: " + e.Message + "\n";
                hasValidationError = true;
            }
        }
    }
}
