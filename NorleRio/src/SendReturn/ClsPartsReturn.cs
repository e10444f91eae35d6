/*
 * Builds a parts-return transaction as a comma-separated text record and wraps it in an XML
 * attachment document. Callers set the header properties on Request and call AddPart once per
 * returned part, then call CreateXML. CreateXML writes a temporary text file under the XML folder
 * next to the executable, with an ident line, a header line, one line per part and a trailer with
 * the part count. It reads the file back into memory with its path and size, deletes it, and
 * writes ProcessPartsReturn.xml, which carries that text as the attachment body. At least one
 * AddPart call is needed before CreateXML, because Parts is null until the first part is added.
 */
namespace NorleRio.SendReturn {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    

    /// <summary>
    /// Holds one return request in Request and has no other state.
    /// </summary>
    class ClsPartsReturn {
        /// <summary>
        /// The single ReturnFile that callers fill and then turn into XML. Being readonly, the
        /// reference never changes, but its contents do.
        /// </summary>
        internal readonly ReturnFile Request = new ReturnFile();

        #region Return File Object
        /// <summary>
        /// Collects the header values and the part lines, and renders them first as the text record
        /// and then as the XML attachment.
        /// </summary>
        internal class ReturnFile {

            /// <summary>
            /// These initial values go into the ident line unless a caller overwrites them. Only
            /// the creator codes and the interface version have setters.
            /// </summary>
            string _CreatorNameCode = "AS";
            string _CreatorSoftwareCode = string.Empty;
            string _InterfaceVersion = "1.1";
            string _TransactionDate = string.Empty;
            string _TransactionTime = string.Empty;
            string _DealerCode = string.Empty;
            string _StoreNumber = string.Empty;
            string _AreaNumber = string.Empty;
            /// <summary>
            /// The two destination codes and every field down to _ImplementationVersion have
            /// getters only, and nothing here assigns them. Each reaches the ident line exactly as
            /// initialized, so the fields after the destination codes are written as empty strings.
            /// </summary>
            string _DestinationNameCode = "HO"; 
            string _DestinationSoftwareCode = "IN";
            string _TransactionType = string.Empty;
            string _DealerCountry = string.Empty;
            string _ReferenceId = string.Empty;
            string _SenderPartyId = string.Empty;
            string _SenderLocation = string.Empty;
            string _SenderService = string.Empty;
            string _DestinationPartyId = string.Empty;
            string _DestinationLocation = string.Empty;
            string _DestinationService = string.Empty;
            string _ImplementationVersion = string.Empty;

            /// <summary>
            /// Header values for the PR.HEADER line. ReturnNumber also names the temporary text
            /// file and becomes the attachment id.
            /// </summary>
            string _ReturnNumber = string.Empty;
            string _AuthNumber = string.Empty;
            string _HeaderComments = string.Empty;
            string _ReturnType = string.Empty;



            /// <summary>
            /// Filled by CreateFile and read by CreateXML when it writes the attachment attributes
            /// and body. They stay empty until CreateFile runs.
            /// </summary>
            string _FileName = string.Empty;
            string _FileSize = string.Empty;
            string _FileText = string.Empty;

            /// <summary>
            /// Keyed by the list's count at insertion time, so the keys run 0, 1, 2 and so on. It
            /// stays null until the first AddPart call.
            /// </summary>
            Dictionary<int, Line> _partList;

            #region Properties
            internal string CreatorNameCode {
                get { return this._CreatorNameCode; }
                set { this._CreatorNameCode = value; }
            }
            internal string CreatorSoftwareCode {
                get { return this._CreatorSoftwareCode; }
                set { this._CreatorSoftwareCode = value; }
            }
            internal string InterfaceVersion {
                get { return this._InterfaceVersion; }
                set { this._InterfaceVersion = value; }
            }
            internal string TransactionDate {
                get { return this._TransactionDate; }
                set { this._TransactionDate = value; }
            }
            internal string TransactionTime {
                get { return this._TransactionTime; }
                set { this._TransactionTime = value; }
            }
            internal string DealerCode {
                get { return this._DealerCode; }
                set { this._DealerCode = value; }
            }
            internal string StoreNumber {
                get { return this._StoreNumber; }
                set { this._StoreNumber = value; }
            }
            internal string AreaNumber {
                get { return this._AreaNumber; }
                set { this._AreaNumber = value; }
            }
            internal string DestinationNameCode {
                get { return this._DestinationNameCode; }
            }
            internal string DestinationSoftwareCode {
                get { return this._DestinationSoftwareCode; }
            }
            internal string TransactionType {
                get { return this._TransactionType; }
            }
            internal string DealerCountry {
                get { return this._DealerCountry; }
            }
            internal string ReferenceId {
                get { return this._ReferenceId; }
            }
            internal string SenderPartyId {
                get { return this._SenderPartyId; }
            }
            internal string SenderLocation {
                get { return this._SenderLocation; }
            }
            internal string SenderService {
                get { return this._SenderService; }
            }
            internal string DestinationPartyId {
                get { return this._DestinationPartyId; }
            }
            internal string DestinationLocation {
                get { return this._DestinationLocation; }
            }
            internal string DestinationService {
                get { return this._DestinationService; }
            }
            internal string ImplementationVersion {
                get { return this._ImplementationVersion; }
            }

            internal string ReturnNumber {
                get { return this._ReturnNumber; }
                set { this._ReturnNumber = value; }
            }
            internal string AuthNumber {
                get { return this._AuthNumber; }
                set { this._AuthNumber = value; }
            }
            internal string HeaderComments {
                get { return this._HeaderComments; }
                set { this._HeaderComments = value; }
            }
            internal string ReturnType {
                get { return this._ReturnType; }
                set { this._ReturnType = value; }
            }
            #endregion

            /// <summary>
            /// Returns null before any part is added. Otherwise each read copies the values into a
            /// new array, so resizing or replacing array slots does not touch the stored list,
            /// though the Line objects themselves are shared.
            /// </summary>
            internal Line[] Parts {
                get {
                    if (_partList == null) { return null; }
                    Line[] parts = new Line[_partList.Count];
                    _partList.Values.CopyTo(parts, 0);
                    return parts;
                }
            }

            /// <summary>
            /// Produces the XML in a fixed order: the folder must exist, then CreateFile must run,
            /// because the attachment attributes and body come from the fields that CreateFile
            /// sets.
            /// </summary>
            internal void CreateXML() {
                string strPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

                // The text file is written into this folder, so it has to exist before CreateFile
                // runs.
                if(!Directory.Exists(strPath + "//XML")) {
                    Directory.CreateDirectory(strPath + "//XML");
                }
                CreateFile();

                XmlWriterSettings outputSettings = new XmlWriterSettings();

                outputSettings.Indent = true;
                // Puts each attribute on its own indented line, which applies to the attachment
                // element's id, mimeCode, fileName, dateTime and size.
                outputSettings.NewLineOnAttributes = true;

                // Uses the same file name on every call, so each run overwrites the previous XML.
                using(XmlWriter xml = XmlWriter.Create(Application.StartupPath + @"\XML\ProcessPartsReturn.xml",
                                                        outputSettings)) {

                    xml.WriteStartDocument();
                    XmlHelper.WriteStarEnvelope("attachment", xml);
                    xml.WriteAttributeString("id", this.ReturnNumber);
                    xml.WriteAttributeString("mimeCode", "text/csv");
                    xml.WriteAttributeString("fileName", this._FileName);
                    // Formatted with the current culture, so the form of this timestamp depends on
                    // the machine's regional settings.
                    xml.WriteAttributeString("dateTime", DateTime.Now.ToString());
                    xml.WriteAttributeString("size", this._FileSize);
                    xml.WriteStartElement("text");
                    // The whole text record, including its line breaks, becomes the text element's
                    // content. XmlWriter escapes characters such as < and & as it writes.
                    xml.WriteValue(this._FileText);
                    xml.WriteEndElement();
                    xml.Flush();
                }
            }

            /// <summary>
            /// Every value arrives as a string. Numbers and dates are parsed here, and the text
            /// values are stored unchanged. Input that fails to parse never stops the line being
            /// added; it just takes the same default that Line starts with.
            /// </summary>
            internal void AddPart(string PartNum, string Qty, string Bin, string PartType,
                                string UnitCost, string PackCount, string PartClass, string LineComments,
                                string ReasonCode, string OrigOrderNum, string OrigLineNum, string OrigWarehouse,
                                string OrigShipDate, string OrigOrderType, string RelieveDate) {

                if (_partList == null) { _partList = new Dictionary<int, Line>(); }
                Line thePart = new Line();
                
                int iQty = 0;
                // A quantity such as "" or "2.5" fails the integer parse and is stored as 0, which
                // the line record then writes as 0.
                if (!int.TryParse(Qty, out iQty)) { iQty = 0; }
                decimal dUnitCost = 0;
                // decimal.TryParse uses the current culture, so whether "12,50" or "12.50" reads
                // as twelve and a half depends on the machine's settings.
                if (!decimal.TryParse(UnitCost, out dUnitCost)) { dUnitCost = 0; }
                int iUnitPack = 0;
                if (!int.TryParse(PackCount, out iUnitPack)) { iUnitPack = 0; }
                int iOrigLineNum = 0;
                if(!int.TryParse(OrigLineNum,out iOrigLineNum)) {iOrigLineNum = 0;}
                DateTime dtOrigShipDate = DateTime.MinValue;
                // Both dates parse with the current culture. A failure leaves DateTime.MinValue,
                // which WritePRLineItems writes as an empty field.
                if(!DateTime.TryParse(OrigShipDate, out dtOrigShipDate)) { dtOrigShipDate = DateTime.MinValue; }
                DateTime dtRelieveDate = DateTime.MinValue;
                if(!DateTime.TryParse(RelieveDate, out dtRelieveDate)) { dtRelieveDate = DateTime.MinValue; }

                thePart.PartNumber = PartNum;
                thePart.ReturnQty = iQty;
                thePart.Bin = Bin;
                thePart.PartType = PartType;
                thePart.UnitCost = dUnitCost;
                thePart.UnitPack = iUnitPack;
                thePart.PartClass = PartClass;
                thePart.LineComments = LineComments;
                thePart.ReasonCode = ReasonCode;
                thePart.OriginalOrderNumber = OrigOrderNum;
                thePart.OriginalLineNumber = iOrigLineNum;
                thePart.OriginalWarehouse = OrigWarehouse;
                thePart.OriginalShipDate = dtOrigShipDate;
                thePart.OriginalOrderType = OrigOrderType;
                thePart.InventoryRemovalDate = dtRelieveDate;

                // The key is the count before adding, so the first part gets 0 and the second gets
                // 1. Nothing removes entries, so the keys stay unique.
                _partList.Add(_partList.Count, thePart);
            }

            #region Writers

            /// <summary>
            /// Builds the text file, captures its path, size and contents, then deletes it. With
            /// ReturnNumber "R100", the file is XML\R100.TXT under the startup folder.
            /// </summary>
            void CreateFile() {
                StringBuilder file = new StringBuilder(Application.StartupPath + @"\XML\");
                file.Append(ReturnNumber);
                file.Append(".TXT");

                // Writing happens first so that the size and contents read below describe the
                // finished file. WriteTextFile closes the writer before returning.
                WriteTextFile(file.ToString());

                // Stores the full path, not just the file name, and this goes into the fileName
                // attribute.
                this._FileName = file.ToString();

                FileInfo info = new FileInfo(file.ToString());
                
                // The length in bytes of the file as written.
                this._FileSize = info.Length.ToString();

                using(TextReader reader = File.OpenText(file.ToString())) {

                    this._FileText = reader.ReadToEnd();

                }

                // Once the text is in memory the file is removed, so only the XML keeps the
                // record.
                File.Delete(file.ToString());
            }

            /// <summary>
            /// Writes the four record kinds in the order ident, header, line items, trailer.
            /// File.CreateText replaces any existing file with the same name.
            /// </summary>
            void WriteTextFile(string textFile) {

                using(TextWriter tw = File.CreateText(textFile)) {

                    WritePRIdent(tw);
                    WritePRHeader(tw);
                    WritePRLineItems(tw);
                    WritePRTrailer(tw);
                   
                }
            }

            /// <summary>
            /// Joins the ident values with ", ". Unlike the other records, none of these values
            /// passes through CsvField, so a comma inside one would split it into two fields.
            /// </summary>
            void WritePRIdent(System.IO.TextWriter tw) {

                StringBuilder line = new StringBuilder("PR.IDENT");
                line.Append(": ");
                line.Append(this.CreatorNameCode);
                line.Append(", ");
                line.Append(this.CreatorSoftwareCode);
                line.Append(", ");
                line.Append(this.InterfaceVersion);
                line.Append(", ");
                line.Append(this.TransactionDate);
                line.Append(", ");
                line.Append(this.TransactionTime);
                line.Append(", ");
                line.Append(this.DealerCode);
                line.Append(", ");
                line.Append(this.StoreNumber);
                line.Append(", ");
                line.Append(this.AreaNumber);
                line.Append(", ");
                line.Append(this.DestinationNameCode);
                line.Append(", ");
                line.Append(this.DestinationSoftwareCode);
                line.Append(", ");
                line.Append(this.TransactionType);
                line.Append(", ");
                line.Append(this.DealerCountry);
                line.Append(", ");
                line.Append(this.ReferenceId);
                line.Append(", ");
                line.Append(this.SenderPartyId);
                line.Append(", ");
                line.Append(this.SenderLocation);
                line.Append(", ");
                line.Append(this.SenderService);
                line.Append(", ");
                line.Append(this.DestinationPartyId);
                line.Append(", ");
                line.Append(this.DestinationLocation);
                line.Append(", ");
                line.Append(this.DestinationService);
                line.Append(", ");
                line.AppendLine(this.ImplementationVersion);

                tw.Write(line.ToString());
            }
            /// <summary>
            /// The return number is written as is, while the other three header values are quoted
            /// when needed by CsvField.
            /// </summary>
            void WritePRHeader(System.IO.TextWriter tw) {

                StringBuilder line = new StringBuilder("PR.HEADER");
                line.Append(": ");
                line.Append(this.ReturnNumber);
                line.Append(", ");
                line.Append(CsvField(this.AuthNumber));
                line.Append(", ");
                line.Append(CsvField(this.HeaderComments));
                line.Append(", ");
                line.AppendLine(CsvField(this.ReturnType));

                tw.Write(line.ToString());
            }
            /// <summary>
            /// Writes one PR.LINEITEM line per part, in the order Parts returns them. Text fields
            /// go through CsvField, and numbers are appended directly.
            /// </summary>
            void WritePRLineItems(System.IO.TextWriter tw) {

                for (int i = 0; i < this.Parts.Length; i++) {
                   

                    StringBuilder line = new StringBuilder("PR.LINEITEM");
                    line.Append(": ");
                    line.Append(CsvField(this.Parts[i].PartNumber));
                    line.Append(", ");
                    line.Append(this.Parts[i].ReturnQty);
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].Bin));
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].PartType));
                    line.Append(", ");
                    // Always two decimals with rounding, for example 12.5 becomes "12.50" and
                    // 3.456 becomes "3.46". The decimal separator is always a point.
                    line.Append(string.Format(CultureInfo.InvariantCulture, "{0:0.00}",this.Parts[i].UnitCost));
                    line.Append(", ");
                    line.Append(this.Parts[i].UnitPack);
                    line.Append(", ");
                    // Keeps a field position that is always empty, between the pack count and the
                    // part class.
                    line.Append(string.Empty);
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].PartClass));
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].LineComments));
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].ReasonCode));
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].OriginalOrderNumber));
                    line.Append(", ");
                    // Zero here can mean either a real line number of 0 or a value that failed to
                    // parse in AddPart.
                    line.Append(this.Parts[i].OriginalLineNumber);
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].OriginalWarehouse));
                    line.Append(", ");
                    // Dates on or before the cutoff are left as an empty field. A ship date that
                    // failed to parse in AddPart is DateTime.MinValue, so it lands here as empty
                    // rather than as a year-one date. The cutoff string is parsed with the invariant
                    // culture.
                    if(this.Parts[i].OriginalShipDate > DateTime.Parse("12/31/1977", CultureInfo.InvariantCulture)) {
                    line.Append(this.Parts[i].OriginalShipDate.ToString("yyyyMMdd"));
                    }
                    line.Append(", ");
                    line.Append(CsvField(this.Parts[i].OriginalOrderType));
                    line.Append(", ");
                    // Uses the same cutoff as the ship date. Since it is the last field, the line
                    // ends with a line break whether or not a date is written.
                    if(this.Parts[i].InventoryRemovalDate > DateTime.Parse("12/31/1977", CultureInfo.InvariantCulture)) {
                    line.AppendLine(this.Parts[i].InventoryRemovalDate.ToString("yyyyMMdd"));
                    } else { line.AppendLine(); }

                    tw.Write(line.ToString());
                }
            }
            /// <summary>
            /// A text field as the comma-separated record holds it: a value with a comma, a quote
            /// or a line break goes in quotes, with its quotes doubled, so it stays one field.
            /// </summary>
            static string CsvField(string value) {
                // A null value is returned as null, and StringBuilder.Append adds nothing for it,
                // so the field is empty. Text without special characters comes back unchanged. For
                // example, A,B becomes "A,B" and say "hi" becomes "say ""hi""" with its outer
                // quotes.
                if (value == null || value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return value;
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }

            /// <summary>
            /// The count written here is the number of parts added, so three AddPart calls give
            /// "PR.TRAILER: 3". It matches the number of line items written above.
            /// </summary>
            void WritePRTrailer(TextWriter tw) {
                StringBuilder line = new StringBuilder("PR.TRAILER");
                line.Append(": ");
                line.AppendLine(this.Parts.Length.ToString());

                tw.Write(line.ToString());
            }

            
            #endregion

            /// <summary>
            /// One returned part. Its initial values are the same defaults that AddPart uses when
            /// parsing fails.
            /// </summary>
            internal class Line {

                
                

                string _PartNumber = string.Empty;
                int _ReturnQty = 0;
                string _Bin = string.Empty;
                string _PartType = string.Empty;
                decimal _UnitCost = 0;
                int _UnitPack = 0;
                string _PartClass = string.Empty;
                string _LineComments = string.Empty;
                string _ReasonCode = string.Empty;
                string _OriginalOrderNumber = string.Empty;
                int _OriginalLineNumber = 0;
                string _OriginalWarehouse = string.Empty;
                /// <summary>
                /// DateTime.MinValue stands for no date. The line writer leaves any date on or
                /// before the cutoff empty, so these defaults come out as empty fields.
                /// </summary>
                DateTime _OriginalShipDate = DateTime.MinValue;
                string _OriginalOrderType = string.Empty;
                DateTime _InventoryRemovalDate = DateTime.MinValue;

                internal string PartNumber { 
                    get { return this._PartNumber; }
                    set { this._PartNumber = value; }
                }
                internal int ReturnQty { 
                    get { return this._ReturnQty; }
                    set { this._ReturnQty = value; }
                }
                internal string Bin { 
                    get { return this._Bin; }
                    set { this._Bin = value; }
                }
                internal string PartType { 
                    get { return this._PartType; }
                    set { this._PartType = value; }
                }
                internal decimal UnitCost { 
                    get { return this._UnitCost; }
                    set { this._UnitCost = value; }
                }
                internal int UnitPack { 
                    get { return this._UnitPack; }
                    set { this._UnitPack = value; }
                }
                internal string PartClass { 
                    get { return this._PartClass; }
                    set { this._PartClass = value; }
                }
                internal string LineComments { 
                    get { return this._LineComments; }
                    set { this._LineComments = value; }
                }
                internal string ReasonCode { 
                    get { return this._ReasonCode; }
                    set { this._ReasonCode = value; }
                }
                internal string OriginalOrderNumber { 
                    get { return this._OriginalOrderNumber; }
                    set { this._OriginalOrderNumber = value; }
                }
                internal int OriginalLineNumber { 
                    get { return this._OriginalLineNumber; }
                    set { this._OriginalLineNumber = value; }
                }
                internal string OriginalWarehouse { 
                    get { return this._OriginalWarehouse; }
                    set { this._OriginalWarehouse = value; }
                }
                internal DateTime OriginalShipDate { 
                    get { return this._OriginalShipDate; }
                    set { this._OriginalShipDate = value; }
                }
                internal string OriginalOrderType { 
                    get { return this._OriginalOrderType; }
                    set { this._OriginalOrderType = value; }
                }
                internal DateTime InventoryRemovalDate { 
                    get { return this._InventoryRemovalDate; }
                    set { this._InventoryRemovalDate = value; }
                }


                
            }
        }
        #endregion
    }



    
}
