/*
 * The code tables of the interface's messages: an element named after its table (ACS, CHG, TTY, ...)
 * carries one code of that table. No file of the program lists their codes and the program sets or
 * reads none of them by name, so each table holds only the empty code: what a required element of the
 * table is written as when the program leaves it unset (optional ones stay out through their
 * ...Specified flag). YesNoDoesNotApplyType holds the three answers its name gives.
 */
namespace RensaTra.avtrak {
    using System.Xml.Serialization;

    /// <summary>
    /// YesNoDoesNotApplyType has no XmlEnum names, so each member is written and read as its own
    /// name, spelled exactly: "Yes", "No" and "DoesNotApply". Element text that matches none of the
    /// three makes XmlSerializer throw when reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum YesNoDoesNotApplyType {
        /// <summary>
        /// Yes is the first member and so has value 0, which is the default of any field of this
        /// type. A required element of this type that the program never sets is therefore written
        /// as Yes, not as empty.
        /// </summary>
        Yes,
        No,
        /// <summary>
        /// Members are matched to text by name. Renaming a member changes what is written, and
        /// reordering the members changes which answer is the default.
        /// </summary>
        DoesNotApply,
    }

    /// <summary>
    /// From here on every table has the same shape: a single member, None, with value 0. Because
    /// None is 0, it is the default of any field of the type, so an unset field already holds it
    /// and needs no assignment. XmlEnum("") is what makes the serializer write that value as empty
    /// text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ACS { [XmlEnum("")] None }

    /// <summary>
    /// Reading maps element text to a member through its XmlEnum name, so only empty text converts.
    /// A real code in an incoming message has no member to map to, and deserialization throws.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ALR { [XmlEnum("")] None }

    /// <summary>
    /// To add a code, add a member whose XmlEnum name is the code's exact text. None must stay
    /// first with value 0, or unset fields of the type stop coming out empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ARC { [XmlEnum("")] None }

    /// <summary>
    /// The name None exists only in C#, because the XML carries the XmlEnum text. Renaming None
    /// changes no message, but changing its XmlEnum text changes every message that uses the table.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum CHG { [XmlEnum("")] None }

    /// <summary>
    /// SerializableAttribute serves the runtime's binary formatters and is not needed by
    /// XmlSerializer. Only the XmlType and XmlEnum attributes shape the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum COL { [XmlEnum("")] None }

    /// <summary>
    /// The Namespace given to XmlType is the same string on every type here and on the message
    /// classes that use these tables.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum COR { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum DOC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FAC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FBC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FCD { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FCR { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FFC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FFI { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum FHS { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ICD { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ILN { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MAC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MCD { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MDE { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MDX { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MLN { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MSA { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MTE { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum PLN { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum POF { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum QIC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum QLC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum QOC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum RFR { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum RRC { [XmlEnum("")] None }

    /// <summary>
    /// Enum.ToString on None returns "None", not the empty text, because only XmlSerializer reads
    /// XmlEnum. Code that builds XML or strings by hand from these values gets "None".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum SAC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum SCC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum SHL { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum SSC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum STE { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum TCC { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum TRF { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum TSK { [XmlEnum("")] None }

    /// <summary>
    /// An integer cast to one of these enums, such as (TTY)1, has no XmlEnum name, so XmlSerializer
    /// throws when it tries to write it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum TTY { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum TYC { [XmlEnum("")] None }

    /// <summary>
    /// The last four tables follow the same single-member pattern, so everything said above for ACS
    /// holds for them too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MonetaryAmountTypeICR { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum MonetaryAmountTypeUNT { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ShippingMethodTypeShippingMethodCode { [XmlEnum("")] None }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public enum ShippingMethodTypeShippingPaymentMethodCode { [XmlEnum("")] None }

}
