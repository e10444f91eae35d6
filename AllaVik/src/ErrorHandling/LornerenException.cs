using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using AllaVik.Common;
using System.Globalization;

namespace AllaVik.ErrorHandling
{
    /// <summary>
    /// A class that manages exceptions that occur within the Lorneren Parts ACK application
    /// </summary>
    internal class LornerenException : IXmlSerializable
    {
        #region  Fields
        /// <summary>
        /// The id and date are carried only through XML; the database insert does not send them.
        /// </summary>
        private int _ExceptionID;
        private string _Type = string.Empty;
        private string _Message = string.Empty;
        private string _ErrorProcessMessage = string.Empty;
        private string _AdditionalInfo = string.Empty;
        /// <summary>
        /// DateTime.MinValue stands for "no date" and is written out as an empty attribute.
        /// </summary>
        private DateTime _ErrorDate;
        #endregion  Fields

        #region Properties
        public string ExceptionType
        {
            get { return this._Type; }
            set { this._Type = value; }
        }
        public string Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }
        public string ErrorProcessMessage
        {
            get { return this._ErrorProcessMessage; }
            set { this._ErrorProcessMessage = value; }
        }
        public string AdditionalInfo
        {
            get { return this._AdditionalInfo; }
            set { this._AdditionalInfo = value; }
        }
        /// <summary>Carried only; the exception log has no column for it.</summary>
        public string Batch { get; set; }
        #endregion  Properties

        #region IXmlSerializable Members

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the XmlSchemaProviderAttribute to the class.
        /// </summary>
        /// <returns>null</returns>
        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Converts the lornerenException  object  into  XML attributes.
        /// </summary>
        /// <param name="writer">the writer to write to</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            //need to write  all  props  to  the XmlWriter
            writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.ExceptionId, this._ExceptionID.ToString(CultureInfo.InvariantCulture));
            // Trim throws on a null property, so after ReadXml of an element without these
            // attributes, WriteXml fails.
            writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.ExceptionType, this.ExceptionType.Trim());
            writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.Message, this.Message.Trim());
            writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.ErrorProcessMessage, this.ErrorProcessMessage.Trim());
            writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.AdditionalInfo, this.AdditionalInfo.Trim());
            if (this._ErrorDate == DateTime.MinValue)
            {
                writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.ErrorDate, String.Empty);
            }
            else
            {
                // The date is written with the invariant culture, which ReadXml parses it with.
                writer.WriteAttributeString(StringConstants.XmlStrings.XmlAttributes.ErrorDate, this._ErrorDate.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// This is used to convert an XML object back into an LornerenException
        /// </summary>
        /// <param name="reader">the reader to read from</param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // A missing or non-numeric id becomes 0.
            if (!Int32.TryParse(reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.ExceptionId), out this._ExceptionID))
            {
                this._ExceptionID = 0;
            }
            // GetAttribute returns null for a missing attribute, so these properties can become
            // null here.
            this.ExceptionType = reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.ExceptionType);
            this.Message = reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.Message);
            this.ErrorProcessMessage = reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.ErrorProcessMessage);
            this.AdditionalInfo = reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.AdditionalInfo);
            // A missing, empty or unparsable date goes back to MinValue, matching how WriteXml
            // writes "no date".
            if (!DateTime.TryParse(reader.GetAttribute(StringConstants.XmlStrings.XmlAttributes.ErrorDate), CultureInfo.InvariantCulture, DateTimeStyles.None, out this._ErrorDate))
            {
                this._ErrorDate = DateTime.MinValue;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// creates an instance of the Lorneren Exception Class that contains a blank exception
        /// </summary>
        internal LornerenException()
        {
            this._ExceptionID = 0;
            this._Type = string.Empty;
            this._Message = string.Empty;
            this._ErrorProcessMessage = string.Empty;
            this._AdditionalInfo = string.Empty;
            this._ErrorDate = DateTime.MinValue;
        }
        #endregion Constructors
    }
}
