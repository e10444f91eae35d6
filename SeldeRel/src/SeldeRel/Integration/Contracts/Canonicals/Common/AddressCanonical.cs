using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Domain.Enums;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {


    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class AddressCanonical : IExtensibleDataObject {

        private ExtensionDataObject extensionDataField;
        private string AddressLine1Field;
        private string AddressLine2Field;
        private AddressTypeEnum AddressTypeEnumField;
        private string CityField;
        private string CountyField;
        private string CountyCodeField;
        private bool IsPrimaryField;
        private Domain.Enums.StateEnum StateField;
        private int TotalMonthsField;
        private string ZipField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                this.AddressLine1Field = value;
            }
        }
        [DataMember]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                this.AddressLine2Field = value;
            }
        }
        [DataMember]
        public AddressTypeEnum AddressTypeEnum {
            get {
                return this.AddressTypeEnumField;
            }
            set {
                this.AddressTypeEnumField = value;
            }
        }
        [DataMember]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        [DataMember]
        public string County {
            get {
                return this.CountyField;
            }
            set {
                this.CountyField = value;
            }
        }
        [DataMember]
        public string CountyCode {
            get {
                return this.CountyCodeField;
            }
            set {
                this.CountyCodeField = value;
            }
        }
        [DataMember]
        public bool IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                this.IsPrimaryField = value;
            }
        }
        [DataMember]
        public Domain.Enums.StateEnum State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        [DataMember]
        public int TotalMonths {
            get {
                return this.TotalMonthsField;
            }
            set {
                this.TotalMonthsField = value;
            }
        }
        [DataMember]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
}
