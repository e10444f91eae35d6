/*
 * Holds the local settings and moves them to and from one fixed XML shape. That shape is a
 * SetupInfo element holding LocalSetup, then SqlSetup. LocalSetup's attributes carry the
 * dealership name and the four form bounds, and its PartsCode element carries the parts code.
 * SqlSetup holds a ServerName element. ReadXml walks that shape strictly in the order WriteXml
 * writes it, so the two methods have to change together.
 */
using System.Globalization;
using System.Xml;

namespace NorleRio.Configuration {

    /// <summary>
    /// The local settings kept in NorleRio.xml. The launcher reads the same file element by element,
    /// so the values it does not know are kept as attributes of LocalSetup.
    /// </summary>
    class Settings {
        /// <summary>
        /// DealershipName and the four Form* names are attributes of LocalSetup; the other names
        /// are elements.
        /// </summary>
        private const string _XMLSetupinfo = "SetupInfo";
        private const string _XMLLocalsetup = "LocalSetup";
        private const string _XMLPartscode = "PartsCode";
        private const string _XMLSqlsetup = "SqlSetup";
        private const string _XMLServername = "ServerName";
        private const string _XMLDealershipname = "DealershipName";
        private const string _XMLFormwidth = "FormWidth";
        private const string _XMLFormheight = "FormHeight";
        private const string _XMLFormtop = "FormTop";
        private const string _XMLFormleft = "FormLeft";

        internal string PartsCode { get; set; }

        /// <summary>
        /// Null until a server is set or read; an empty ServerName element reads as null.
        /// </summary>
        internal string ServerName { get; set; }

        internal string DealershipName { get; set; }
        internal int FormWidth { get; set; }
        internal int FormHeight { get; set; }
        internal int FormTop { get; set; }
        internal int FormLeft { get; set; }

        internal void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            // ReadStartElement throws an XmlException when the next element has another name, so a
            // file with a missing or reordered element stops ReadXml partway, leaving the
            // properties read so far already set.
            reader.ReadStartElement(_XMLSetupinfo);
            // Moves onto the LocalSetup start tag, so the attributes below are read from it before
            // ReadStartElement steps inside.
            reader.MoveToContent();
            // GetAttribute gives null when the attribute is absent.
            DealershipName = reader.GetAttribute(_XMLDealershipname);
            FormWidth = ReadInt(reader, _XMLFormwidth);
            FormHeight = ReadInt(reader, _XMLFormheight);
            FormTop = ReadInt(reader, _XMLFormtop);
            FormLeft = ReadInt(reader, _XMLFormleft);

            reader.ReadStartElement(_XMLLocalsetup);
            PartsCode = reader.ReadElementString(_XMLPartscode);
            reader.ReadEndElement();

            reader.ReadStartElement(_XMLSqlsetup);
            string serverName = reader.ReadElementString(_XMLServername);
            ServerName = serverName.Length == 0 ? null : serverName;
            reader.ReadEndElement();

            reader.ReadEndElement();
        }

        internal void WriteXml(XmlWriter writer) {
            writer.WriteStartElement(_XMLSetupinfo);

            writer.WriteStartElement(_XMLLocalsetup);
            writer.WriteAttributeString(_XMLDealershipname, DealershipName);
            // Written with the invariant culture, which is also the culture ReadInt parses with,
            // so the bounds read back the same whatever the machine's locale.
            writer.WriteAttributeString(_XMLFormwidth, FormWidth.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString(_XMLFormheight, FormHeight.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString(_XMLFormtop, FormTop.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString(_XMLFormleft, FormLeft.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(_XMLPartscode, PartsCode);
            writer.WriteEndElement();

            writer.WriteStartElement(_XMLSqlsetup);
            writer.WriteElementString(_XMLServername, ServerName);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        private static int ReadInt(XmlReader reader, string name) {
            int value;
            // TryParse sets value to 0 when it fails, so a missing or non-numeric attribute reads
            // as 0; with NumberStyles.Integer, " -12 " reads as -12.
            int.TryParse(reader.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}
