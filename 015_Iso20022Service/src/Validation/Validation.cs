/*
 * Checks an XML string against an XSD held as text, by default the bundled pain.001.001.09 schema
 * resource, and returns a flag together with a list of messages. The reader's event handler
 * collects schema errors and warnings while the document is read to the end. A single call
 * therefore reports every problem found instead of stopping at the first one.
 */
namespace Iso20022Service.Validation;

using Properties;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ValidationType = Iso20022Service.Model.Enums.ValidationType;

/// <summary>
/// Pairs a severity with the text produced either by the schema reader or by the validator itself.
/// </summary>
public class ValidationMessage
{
    public ValidationType Type { get; set; }
    public string Message { get; set; }
}
        
public class Validator
{
    private readonly string _xsdFile;
    
    /// <summary>
    /// The argument is schema content, not a file path, because it is read through a StringReader.
    /// </summary>
    public Validator(string xsdFile)
    {
        _xsdFile = xsdFile;
    }

    public Validator()
    {
        _xsdFile = Resources.pain_001_001_09_ch_03;
    }

    /// <summary>
    /// The flag is false only for empty input, a missing schema or a caught validation exception. A
    /// completed read returns true even when ERROR messages were collected, so callers must inspect
    /// the list.
    /// </summary>
    public (bool, List<ValidationMessage>) ValidateXml(string xmlString)
    {
        var errors = new List<ValidationMessage>();
        
        try
        {

            if (string.IsNullOrEmpty(xmlString))
            {
                return (false, new List<ValidationMessage>
                {
                    new ValidationMessage
                    {
                        Message = Resources.Validator_ValidateXml_XML_ist_leer,
                        Type = ValidationType.WARNING
                    }
                });
            }

            if (_xsdFile == null)
            {
                errors.Add(new ValidationMessage { Type = ValidationType.ERROR, Message = Resources.Validator_ValidateXml_XSD_resource_not_found });
                return (false, errors);
            }
            
            var xmlSchemaSet = new XmlReaderSettings();

            using (var stringReader = new StringReader(_xsdFile))
            using (var xmlSchemaReader = XmlReader.Create(stringReader))
            {
                // Passing null as the target namespace makes it come from the schema itself.
                xmlSchemaSet.Schemas.Add(null, xmlSchemaReader);
            }

            xmlSchemaSet.ValidationType = System.Xml.ValidationType.Schema;
            xmlSchemaSet.ValidationEventHandler += (sender, args) =>
            {
                switch (args.Severity)
                {
                    case System.Xml.Schema.XmlSeverityType.Error:
                        errors.Add(new ValidationMessage { Type = ValidationType.ERROR, Message = args.Message });
                        break;
                    case System.Xml.Schema.XmlSeverityType.Warning:
                        errors.Add(new ValidationMessage { Type = ValidationType.WARNING, Message = args.Message });
                        break;
                }
            };

            using (var xmlReader = XmlReader.Create(new StringReader(xmlString), xmlSchemaSet))
            {
                while (xmlReader.Read())
                {
                    // just skimming through so the validation errors get collected
                    // https://learn.microsoft.com/en-us/dotnet/api/system.xml.schema.xmlreadersettings.validationeventhandler?view=netframework-4.8#examples
                }
            }

            return (true, errors);
        }
        catch (System.Xml.Schema.XmlSchemaValidationException e)
        {
            errors.Add(new ValidationMessage { Type = ValidationType.ERROR, Message = e.Message });
            return (false, errors);
        }
    }
}
