/*
 * Holds the parts of a postal address and writes them as a PostalAddress element in a namespace
 * the caller gives. Every property setter turns null into an empty string, so CreateAddress can
 * test Length without null checks. LineOne and the city, country, postcode and subdivision
 * elements are always written, the second and third lines are dropped when empty, and empty city,
 * postcode and subdivision values are replaced by a hyphen.
 */
using System.Xml;

namespace NorleRio {
    
    class clsPostalAddress {
        private string _LineOne = string.Empty;
        private string _LineTwo = string.Empty;
        private string _LineThree = string.Empty;
        private string _CityName = string.Empty;
        private string _CountryID = string.Empty;
        private string _Postcode = string.Empty;
        private string _SOPCountrySubDivID = string.Empty;

        internal string LineOne {
            set {
                // Every setter in this class follows this pattern: null is stored as empty, and
                // any other string is stored as given, including whitespace.
                if (value == null) {
                    _LineOne = string.Empty;
                } else {
                    _LineOne = value;
                }
            }
            get {
                return _LineOne;
            }
        }

        internal string LineTwo {
            set {
                if (value == null) {
                    _LineTwo = string.Empty;
                } else {
                    _LineTwo = value;
                }
            }
            get {
                return _LineTwo;
            }
        }

        internal string LineThree {
            set {
                if (value == null) {
                    _LineThree = string.Empty;
                } else {
                    _LineThree = value;
                }
            }
            get {
                return _LineThree;
            }
        }

        internal string CityName { 
            set {
                if (value == null) {
                    _CityName = string.Empty;
                } else {
                    _CityName = value;
                }
            }
            get {
                return _CityName;
            }
        }

        internal string CountryID { 
            set {
                if (value == null) {
                    _CountryID = string.Empty;
                } else {
                    _CountryID = value;
                }
            }
            get {
                return _CountryID;
            }
        }

        internal string Postcode { 
            set {
                if (value == null) {
                    _Postcode = string.Empty;
                } else {
                    _Postcode = value;
                }
            }
            get {
                return _Postcode;
            }
        }

        internal string SOPCountrySubDivID { 
            set {
                if (value == null) {
                    _SOPCountrySubDivID = string.Empty;
                } else {
                    _SOPCountrySubDivID = value;
                }
            }
            get {
                return _SOPCountrySubDivID;
            }
        }

        /// <summary>
        /// STAR is passed by ref but never assigned here, so the caller's string is unchanged.
        /// </summary>
        internal void CreateAddress(XmlWriter writer, ref string STAR) {
            
            writer.WriteStartElement("PostalAddress", STAR);

            // LineOne is always present; with an empty value it is written as an empty element.
            writer.WriteStartElement("LineOne", STAR);
            if (_LineOne.Length > 0) {
                writer.WriteValue(_LineOne);
            }
            writer.WriteEndElement();

            // LineTwo and LineThree are omitted entirely when empty, unlike LineOne.
            if (_LineTwo.Length > 0) {
                writer.WriteStartElement("LineTwo", STAR);
                writer.WriteValue(_LineTwo);
                writer.WriteEndElement();
            }

            if (_LineThree.Length > 0) {
                writer.WriteStartElement("LineThree", STAR);
                writer.WriteValue(_LineThree);
                writer.WriteEndElement();
                
            }

            // An empty city is written as a hyphen, so an empty CityName property still gives a
            // CityName element containing a hyphen, never an empty element.
            writer.WriteStartElement("CityName", STAR);
            if (_CityName.Length > 0) {
                writer.WriteValue(_CityName);
            } else {
                writer.WriteValue("-");
            }
            writer.WriteEndElement();

            // CountryID gets no placeholder, so an empty value produces an empty CountryID
            // element.
            writer.WriteStartElement("CountryID", STAR);
            writer.WriteValue(_CountryID);
            writer.WriteEndElement();

            // Postcode and the state or province subdivision below follow the same hyphen rule as
            // CityName.
            writer.WriteStartElement("Postcode", STAR);
            if (_Postcode.Length > 0) {
                writer.WriteValue(_Postcode);
            } else {
                writer.WriteValue("-");
            }
            writer.WriteEndElement();

            writer.WriteStartElement("StateOrProvinceCountrySub-DivisionID", STAR);
            if (_SOPCountrySubDivID.Length > 0) {
                writer.WriteValue(_SOPCountrySubDivID);
            } else {
                writer.WriteValue("-");
            }
            writer.WriteEndElement();

            // Closes PostalAddress, leaving the writer at the same depth it had on entry.
            writer.WriteEndElement();
        }
    }
    
}
