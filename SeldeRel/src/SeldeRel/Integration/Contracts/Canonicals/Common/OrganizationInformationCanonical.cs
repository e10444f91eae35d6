using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Domain.Enums;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class OrganizationInformationCanonical : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private System.Nullable<System.DateTime> DateofIncorporationField;
        private string OrganizationNameField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public System.Nullable<System.DateTime> DateofIncorporation {
            get {
                return this.DateofIncorporationField;
            }
            set {
                this.DateofIncorporationField = value;
            }
        }
        [DataMember]
        public string OrganizationName {
            get {
                return this.OrganizationNameField;
            }
            set {
                this.OrganizationNameField = value;
            }
        }
    }
}
