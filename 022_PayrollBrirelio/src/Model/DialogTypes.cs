/*
 * Dialog messages of the sd/20200220 common schema (GetDialog / ReplyDialog): a story with
 * paragraphs that either show a value or ask for an answer, optionally grouped in sections.
 * Written in the style of the generated proxy types next to them.
 */
using System;
using System.Xml.Serialization;

namespace Payroll.Brirelio.Model
{
    /// <summary>
    /// XmlInclude lets the serializer accept a DialogMessageType wherever a StoryBaseType is
    /// expected, and it writes it with an xsi:type attribute; any other subclass would need its own
    /// XmlInclude.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DialogMessageType))]
    [XmlType(Namespace = Ns.Common)]
    public class StoryBaseType : NotifyingType
    {
        /// <summary>
        /// DateTime is a value type and has no Specified flag, so Creation is always written, as
        /// DateTime.MinValue if it was never set.
        /// </summary>
        [XmlElement(Order = 0)]
        public DateTime Creation { get; set; }
        [XmlElement(Order = 1)]
        public string StoryID { get; set; }
    }

    /// <summary>
    /// The base elements Creation and StoryID are written before this type's own, so the Order
    /// values 0 to 5 here count only within this type.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class DialogMessageType : StoryBaseType
    {
        [XmlElement(Order = 0)]
        public string StandardDialogID { get; set; }
        [XmlElement(Order = 1)]
        public PreviousType Previous { get; set; }
        [XmlElement(Order = 2)]
        public string Title { get; set; }
        [XmlElement(Order = 3)]
        public string Description { get; set; }
        /// <summary>
        /// Naming the XmlElement on an array writes each paragraph as a repeated sibling Paragraph
        /// element with no wrapper element.
        /// </summary>
        [XmlElement("Paragraph", Order = 4)]
        public ParagraphType[] Paragraph { get; set; }
        [XmlElement("Section", Order = 5)]
        public SectionType[] Section { get; set; }
    }

    /// <summary>
    /// Each member name must equal an element name in PreviousType.Item, because the serializer
    /// matches them by name to pick the element it writes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum ItemChoiceType12 { RequestStoryID, ResponseStoryID, StoryID }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class PreviousType : NotifyingType
    {
        /// <summary>
        /// All three elements carry a string, so the type alone cannot pick the name and the
        /// serializer reads ItemElementName instead. For example, ItemElementName = ResponseStoryID
        /// with Item "abc" writes a ResponseStoryID element containing abc.
        /// </summary>
        [XmlElement("RequestStoryID", typeof(string))]
        [XmlElement("ResponseStoryID", typeof(string))]
        [XmlElement("StoryID", typeof(string))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public string Item { get; set; }
        /// <summary>
        /// On read this is set from the element name. On write, if it was left unset, it is
        /// RequestStoryID, the first enum member.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType12 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class SectionType : NotifyingType
    {
        /// <summary>
        /// No member here has an Order, so Heading and Description are written in declaration
        /// order.
        /// </summary>
        public string Heading { get; set; }
        public string Description { get; set; }
        [XmlAttribute]
        public string sectionID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class ParagraphType : NotifyingType
    {
        [XmlElement(Order = 0)]
        public short ID { get; set; }
        [XmlElement(Order = 1)]
        public string Label { get; set; }
        /// <summary>
        /// The runtime type of Item chooses the element: a ParagraphValueType becomes Value and a
        /// ParagraphAnswerType becomes Answer. An object of any other type cannot be serialized.
        /// </summary>
        [XmlElement("Value", typeof(ParagraphValueType), Order = 2)]
        [XmlElement("Answer", typeof(ParagraphAnswerType), Order = 2)]
        public object Item { get; set; }
        /// <summary>
        /// This is a plain string attribute; nothing in these types resolves it against a
        /// SectionType.sectionID.
        /// </summary>
        [XmlAttribute]
        public string sectionIDRef { get; set; }
    }

    /// <summary>
    /// Each member pairs with one element of ParagraphValueType.Item and must keep exactly that
    /// name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum ItemChoiceType13
    {
        Text,
        ValueString,
        ValueInteger,
        ValueDouble,
        ValueDecimal,
        ValueBoolean,
        ValueDate,
        ValueDateTime,
        ValueYesNoUnknown,
    }

    /// <summary>A shown value; the element name tells its type.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class ParagraphValueType : NotifyingType
    {
        /// <summary>
        /// ItemElementName must agree with the runtime type of Item. Text and ValueString both need
        /// a string, and ValueDate and ValueDateTime both need a DateTime. A mismatch, such as
        /// ValueDouble with a string value, makes serialization throw.
        /// </summary>
        [XmlElement("Text", typeof(string))]
        [XmlElement("ValueString", typeof(string))]
        [XmlElement("ValueInteger", typeof(string), DataType = "integer")]
        [XmlElement("ValueDouble", typeof(double))]
        [XmlElement("ValueDecimal", typeof(decimal))]
        [XmlElement("ValueBoolean", typeof(bool))]
        [XmlElement("ValueDate", typeof(DateTime), DataType = "date")]
        [XmlElement("ValueDateTime", typeof(DateTime))]
        [XmlElement("ValueYesNoUnknown", typeof(YesNoUnknownType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        /// <summary>
        /// Left unset it is Text, the first enum member, which fits only a string Item.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType13 ItemElementName { get; set; }
    }

    /// <summary>A question; the answer element's type tells what is asked.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class ParagraphAnswerType : NotifyingType
    {
        /// <summary>
        /// Each answer kind has its own class, so the runtime type of Item alone picks the element;
        /// for example, an AnswerAmountType is written as Amount.
        /// </summary>
        [XmlElement("String", typeof(AnswerStringType), Order = 0)]
        [XmlElement("Integer", typeof(AnswerIntegerType), Order = 0)]
        [XmlElement("Double", typeof(AnswerDoubleType), Order = 0)]
        [XmlElement("Boolean", typeof(AnswerBooleanType), Order = 0)]
        [XmlElement("Date", typeof(AnswerDateType), Order = 0)]
        [XmlElement("DateTime", typeof(AnswerDateTimeType), Order = 0)]
        [XmlElement("YesNoUnknown", typeof(AnswerYesNoUnknownType), Order = 0)]
        [XmlElement("Amount", typeof(AnswerAmountType), Order = 0)]
        public object Item { get; set; }
        [XmlElement(Order = 1)]
        public string Problem { get; set; }
        /// <summary>
        /// The single enum member maps to an empty string, so the attribute is written as
        /// optional="" and carries meaning only by being present.
        /// </summary>
        [XmlAttribute]
        public EmptySimpleType optional { get; set; }
        /// <summary>
        /// The optional attribute is written only when this is true. On read, the serializer sets
        /// it true when the attribute appears.
        /// </summary>
        [XmlIgnore]
        public bool optionalSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum EmptySimpleType { [XmlEnum("")] Item }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerStringType : NotifyingType
    {
        [XmlElement(Order = 0)] public string Default { get; set; }
        [XmlElement(Order = 1)] public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerIntegerType : NotifyingType
    {
        /// <summary>
        /// Both strings hold xs:integer text, so digits of any length fit; a null string leaves its
        /// element out.
        /// </summary>
        [XmlElement(DataType = "integer", Order = 0)] public string Default { get; set; }
        [XmlElement(DataType = "integer", Order = 1)] public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerDoubleType : NotifyingType
    {
        [XmlElement(Order = 0)] public double Default { get; set; }
        /// <summary>
        /// Value types cannot be null, so the Specified flags decide whether Default and Value are
        /// written. Assigning a number without setting its flag to true drops it from the output.
        /// The same pattern holds in every answer type below.
        /// </summary>
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(Order = 1)] public double Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerBooleanType : NotifyingType
    {
        [XmlElement(Order = 0)] public bool Default { get; set; }
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(Order = 1)] public bool Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerDateType : NotifyingType
    {
        /// <summary>
        /// As in ParagraphValueType, the date DataType keeps only the day and drops any time part.
        /// </summary>
        [XmlElement(DataType = "date", Order = 0)] public DateTime Default { get; set; }
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(DataType = "date", Order = 1)] public DateTime Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerDateTimeType : NotifyingType
    {
        [XmlElement(Order = 0)] public DateTime Default { get; set; }
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(Order = 1)] public DateTime Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerYesNoUnknownType : NotifyingType
    {
        [XmlElement(Order = 0)] public YesNoUnknownType Default { get; set; }
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(Order = 1)] public YesNoUnknownType Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AnswerAmountType : NotifyingType
    {
        /// <summary>
        /// decimal keeps amounts exact in base ten and avoids the binary rounding that the double
        /// in AnswerDoubleType would bring.
        /// </summary>
        [XmlElement(Order = 0)] public decimal Default { get; set; }
        [XmlIgnore] public bool DefaultSpecified { get; set; }
        [XmlElement(Order = 1)] public decimal Value { get; set; }
        [XmlIgnore] public bool ValueSpecified { get; set; }
    }
}
