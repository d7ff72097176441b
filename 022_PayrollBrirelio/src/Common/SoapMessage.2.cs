/*
 * Represents a SOAP 1.1 message as an XML document whose Envelope holds a Header and a Body, and
 * keeps references to both for callers. A message is either built empty by the constructor or
 * parsed from text by CreateFromString. Parsing replaces the built skeleton and points the
 * references at the parsed elements.
 */
using System.Xml;

namespace Payroll.Brirelio.Common;

/// <summary>
///     SOAP-Nachricht.
/// </summary>
/// <inheritdoc />
public sealed class SoapMessage : XmlDocument
{
	/// <summary>
	///     Der OID des X509-Übertragungsschlüssel.
	/// </summary>
	public const string SkiOid = "2.5.29.14";
	#region Fields

	/// <summary>
	///     Der SOAP-Header.
	/// </summary>
	private XmlElement? _soapHead;

	/// <summary>
	///     Der SOAP-Body
	/// </summary>
	private XmlElement? _soapBody;

	#endregion Fields

	#region Constructors

	/// <summary>
	///     Initialisiert die SOAP-Nachricht in leerer Form.
	/// </summary>
	public SoapMessage()
	{
		// The Header is appended before the Body because SOAP 1.1 requires the Header, when
		// present, to be the first child of the Envelope.
		XmlElement element = CreateElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
		AppendChild(element);
		// Header and Body are dedicated element subclasses created for this document, so they can
		// be appended directly.
		_soapHead = new SoapHead("soap", "Header", "http://schemas.xmlsoap.org/soap/envelope/", this);
		element.AppendChild(_soapHead);
		_soapBody = new SoapBody("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/", this);
		element.AppendChild(_soapBody);
	}

	#endregion Constructors

	#region Properties

	/// <summary>The SOAP-Header.</summary>
	public XmlElement SoapHead => _soapHead!;

	/// <summary>The SOAP-Body.</summary>
	public XmlElement SoapBody => _soapBody!;

	#endregion Properties

	#region Methods

	/// <summary>
	///     Erstellt die Soap-Message.
	/// </summary>
	/// <param name="xml">XML-Quelle.</param>
	/// <returns></returns>
	public static SoapMessage CreateFromString(string xml)
	{
		// Whitespace is preserved before loading so the parsed text keeps its exact layout, which
		// matters when signatures over the content are checked.
		var msg = new SoapMessage { PreserveWhitespace = true };

		// Null or empty text returns the constructor's empty skeleton unchanged.
		if (!string.IsNullOrEmpty(xml))
		{
			msg.LoadXml(xml);
			// LoadXml discards the constructor's elements, so the fields are pointed at the first
			// Header and Body in the SOAP namespace. When one is missing, the field becomes null
			// and the matching property returns null despite its non-null type.
			msg._soapHead = (XmlElement)msg.GetElementsByTagName("Header", "http://schemas.xmlsoap.org/soap/envelope/")[0]!;
			msg._soapBody = (XmlElement)msg.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0]!;
		}

		return msg;
	}

	#endregion Methods
}

/// <summary>
///     SOAP-Kopf
/// </summary>
/// <inheritdoc />
internal class SoapHead : XmlElement
{
	#region Constructors
	/// <summary>
	///     Initialisiert den SOAP-Kopf.
	/// </summary>
	protected internal SoapHead(string prefix, string localName, string namespaceUri, XmlDocument doc) : base(prefix, localName, namespaceUri, doc)
	{
	}

	#endregion Constructors
}

/// <summary>
///     SOAP-Body
/// </summary>
/// <inheritdoc />
internal class SoapBody : XmlElement
{
	#region Constructors

	/// <summary>
	///     Initialisiert den SOAP-Body.
	/// </summary>
	protected internal SoapBody(string prefix, string localName, string namespaceUri, XmlDocument doc) : base(prefix, localName, namespaceUri, doc)
	{
	}

	#endregion Constructors
}
