/*
 * Holds sender identity values and writes the ApplicationArea block of an outgoing message: a
 * Sender element, the creation time and a fixed Destination. Five sender values can be set through
 * properties, and each setter stores null as an empty string. The creator and sender name codes
 * have no setter and keep their field initializers. CreateApplicationArea writes Sender,
 * CreationDateTime and Destination in that order, inside one element that it opens and closes.
 */
using System;
using System.Xml;

namespace NorleRio {
    
    class clsSend {
        /// <summary>
        /// ComponentID, TaskID and DealerNumberID start empty and stay empty unless set, and
        /// WriteSender still writes their elements.
        /// </summary>
        private string _ComponentID = string.Empty;
        private string _TaskID = string.Empty;
        /// <summary>
        /// No property exposes these two codes, so every instance writes the same values.
        /// </summary>
        private string _CreatorNameCode = "Veltario";
        private string _SenderNameCode = "AS";
        private string _DealerNumberID = string.Empty;
        /// <summary>
        /// Country and language start with values that are written unless a caller overrides them;
        /// setting null writes an empty element instead.
        /// </summary>
        private string _DealerCountryCode = "US";
        private string _LanguageCode = "en-US";

        /// <summary> 
        /// Initializes a new instance of the <see cref="clsSend" /> class.
        /// </summary>
        public clsSend() {
        }

        internal string SenderComponentID
        {
            set {
                if (value == null) {
                    _ComponentID = string.Empty;
                } else {
                    _ComponentID = value;
                }
            }
            get {
                return _ComponentID;
            }
        }

        internal string SenderTaskID
        {
            set {
                if (value == null) {
                    _TaskID = string.Empty;
                } else {
                    _TaskID = value;
                }
            }
            get {
                return _TaskID;
            }
        }

        internal string SenderDealerNumberID
        {
            set {
                if (value == null) {
                    _DealerNumberID = string.Empty;
                } else {
                    _DealerNumberID = value;
                }
            }
            get {
                return _DealerNumberID;
            }
        }

        internal string SenderDealerCountryCode
        {
            set {
                if (value == null) {
                    _DealerCountryCode = string.Empty;
                } else {
                    _DealerCountryCode = value;
                }
            }
            get {
                return _DealerCountryCode;
            }
        }

        internal string SenderLanguageCode
        {
            set {
                if (value == null) {
                    _LanguageCode = string.Empty;
                } else {
                    _LanguageCode = value;
                }
            }
            get {
                return _LanguageCode;
            }
        }

        internal void CreateApplicationArea(XmlWriter writer, string STAR, DateTime current) {
            writer.WriteStartElement("ApplicationArea", STAR);

            WriteSender(writer, STAR);

            writer.WriteStartElement("CreationDateTime", STAR);
            // The s format gives year-month-dayThour:minute:second with no fractional seconds or
            // time-zone offset, so the caller decides whether current is local or UTC.
            writer.WriteValue(current.ToString("s"));
            writer.WriteEndElement();

            WriteDestination(writer, STAR);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the seven sender fields in a fixed order, each as an element even when its value
        /// is empty.
        /// </summary>
        private void WriteSender(XmlWriter writer, string starNamespace) {
            writer.WriteStartElement("Sender", starNamespace);

            writer.WriteStartElement("ComponentID", starNamespace);
            writer.WriteValue(_ComponentID);
            writer.WriteEndElement();
            
            writer.WriteStartElement("TaskID", starNamespace);
            writer.WriteValue(_TaskID);
            writer.WriteEndElement();
            
            writer.WriteStartElement("CreatorNameCode", starNamespace);
            writer.WriteValue(_CreatorNameCode);
            writer.WriteEndElement();
            
            writer.WriteStartElement("SenderNameCode", starNamespace);
            writer.WriteValue(_SenderNameCode);
            writer.WriteEndElement();

            writer.WriteStartElement("DealerNumberID", starNamespace);
            writer.WriteValue(_DealerNumberID);
            writer.WriteEndElement();
            
            writer.WriteStartElement("DealerCountryCode", starNamespace);
            writer.WriteValue(_DealerCountryCode);
            writer.WriteEndElement();
            
            writer.WriteStartElement("LanguageCode", starNamespace);
            writer.WriteValue(_LanguageCode);
            writer.WriteEndElement();

            // Closes Sender so that CreationDateTime follows it as a sibling, not a child.
            writer.WriteEndElement();
        }
        
        /// <summary>
        /// The destination values are constants rather than fields, so they can only be changed by
        /// editing this method.
        /// </summary>
        private void WriteDestination(XmlWriter writer, string starNamespace) {
            writer.WriteStartElement("Destination", starNamespace);

            writer.WriteStartElement("DestinationNameCode", starNamespace);
            writer.WriteValue("HO");
            writer.WriteEndElement();
            
            writer.WriteStartElement("DestinationSoftwareCode", starNamespace);
            writer.WriteValue("NorleRio");
            writer.WriteEndElement();
            
            writer.WriteEndElement();
        }
    }
    
}
