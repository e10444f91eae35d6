namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RepairOrderLineCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class RepairOrderLineCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> AddOnField;

        private System.Collections.Generic.List<Case> CasesField;

        private string CauseDescriptionField;

        private string CauseCodeField;

        private string ClaimAuthorizationCodeField;

        private string ClaimAuthorizationNumberField;

        private string ClaimNumberField;

        private string ClaimTypeField;

        private string ComplaintCodeField;

        private string ComplaintDescriptionField;

        private System.Collections.Generic.List<Coupon> CouponsField;

        private string CureDescriptionField;

        private string FailCodeField;

        private System.Nullable<bool> FireRelatedField;

        private string FreightClaimNumberField;

        private string FreightDescriptionField;

        private string GOGDescriptionField;

        private System.Nullable<bool> GoodwillField;

        private System.Nullable<bool> HazmatField;

        private string JobDenialDescriptionField;

        private System.Collections.Generic.List<ServiceLaborCanonical> LaborField;

        private int LineNumberField;

        private string MiscellaneousDescriptionField;

        private string MiscellaneousNotesField;

        private string OperationIDField;

        private string OperationNameField;

        private string PaintDescriptionField;

        private string ReferbackNumberField;

        private SeldeRel.Domain.Enums.RepairTypeEnum RepairTypeField;

        private System.Nullable<bool> RepeatRepairField;

        private System.Collections.Generic.List<ServiceComponentCanonical> ServiceComponentField;

        private System.Collections.Generic.List<ServicePartCanonical> ServicePartField;

        private string ShopSuppliesDescriptionField;

        private System.Collections.Generic.List<SubletCanonical> SubletField;

        private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical> TechniciansField;

        private string TechnicianNotesField;

        private decimal TotalPriceField;

        private string DiagnosticCodeField;

        private System.Nullable<bool> IndicatorLightField;

        private string AccessoryTypeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AddOn
        {
            get
            {
                return this.AddOnField;
            }
            set
            {
                this.AddOnField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Case> Cases
        {
            get
            {
                return this.CasesField;
            }
            set
            {
                this.CasesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CauseDescription
        {
            get
            {
                return this.CauseDescriptionField;
            }
            set
            {
                this.CauseDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CauseCode
        {
            get
            {
                return this.CauseCodeField;
            }
            set
            {
                this.CauseCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string ClaimAuthorizationCode
        {
            get
            {
                return this.ClaimAuthorizationCodeField;
            }
            set
            {
                this.ClaimAuthorizationCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string ClaimAuthorizationNumber
        {
            get
            {
                return this.ClaimAuthorizationNumberField;
            }
            set
            {
                this.ClaimAuthorizationNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string ClaimNumber
        {
            get
            {
                return this.ClaimNumberField;
            }
            set
            {
                this.ClaimNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ClaimType
        {
            get
            {
                return this.ClaimTypeField;
            }
            set
            {
                this.ClaimTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ComplaintCode
        {
            get
            {
                return this.ComplaintCodeField;
            }
            set
            {
                this.ComplaintCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string ComplaintDescription
        {
            get
            {
                return this.ComplaintDescriptionField;
            }
            set
            {
                this.ComplaintDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Collections.Generic.List<Coupon> Coupons
        {
            get
            {
                return this.CouponsField;
            }
            set
            {
                this.CouponsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string CureDescription
        {
            get
            {
                return this.CureDescriptionField;
            }
            set
            {
                this.CureDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string FailCode
        {
            get
            {
                return this.FailCodeField;
            }
            set
            {
                this.FailCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<bool> FireRelated
        {
            get
            {
                return this.FireRelatedField;
            }
            set
            {
                this.FireRelatedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string FreightClaimNumber
        {
            get
            {
                return this.FreightClaimNumberField;
            }
            set
            {
                this.FreightClaimNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string FreightDescription
        {
            get
            {
                return this.FreightDescriptionField;
            }
            set
            {
                this.FreightDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string GOGDescription
        {
            get
            {
                return this.GOGDescriptionField;
            }
            set
            {
                this.GOGDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<bool> Goodwill
        {
            get
            {
                return this.GoodwillField;
            }
            set
            {
                this.GoodwillField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<bool> Hazmat
        {
            get
            {
                return this.HazmatField;
            }
            set
            {
                this.HazmatField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string JobDenialDescription
        {
            get
            {
                return this.JobDenialDescriptionField;
            }
            set
            {
                this.JobDenialDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Collections.Generic.List<ServiceLaborCanonical> Labor
        {
            get
            {
                return this.LaborField;
            }
            set
            {
                this.LaborField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.LineNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string MiscellaneousDescription
        {
            get
            {
                return this.MiscellaneousDescriptionField;
            }
            set
            {
                this.MiscellaneousDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string MiscellaneousNotes
        {
            get
            {
                return this.MiscellaneousNotesField;
            }
            set
            {
                this.MiscellaneousNotesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string OperationID
        {
            get
            {
                return this.OperationIDField;
            }
            set
            {
                this.OperationIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string OperationName
        {
            get
            {
                return this.OperationNameField;
            }
            set
            {
                this.OperationNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string PaintDescription
        {
            get
            {
                return this.PaintDescriptionField;
            }
            set
            {
                this.PaintDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string ReferbackNumber
        {
            get
            {
                return this.ReferbackNumberField;
            }
            set
            {
                this.ReferbackNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public SeldeRel.Domain.Enums.RepairTypeEnum RepairType
        {
            get
            {
                return this.RepairTypeField;
            }
            set
            {
                this.RepairTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.Nullable<bool> RepeatRepair
        {
            get
            {
                return this.RepeatRepairField;
            }
            set
            {
                this.RepeatRepairField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Collections.Generic.List<ServiceComponentCanonical> ServiceComponent
        {
            get
            {
                return this.ServiceComponentField;
            }
            set
            {
                this.ServiceComponentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.Collections.Generic.List<ServicePartCanonical> ServicePart
        {
            get
            {
                return this.ServicePartField;
            }
            set
            {
                this.ServicePartField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string ShopSuppliesDescription
        {
            get
            {
                return this.ShopSuppliesDescriptionField;
            }
            set
            {
                this.ShopSuppliesDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public System.Collections.Generic.List<SubletCanonical> Sublet
        {
            get
            {
                return this.SubletField;
            }
            set
            {
                this.SubletField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical> Technicians
        {
            get
            {
                return this.TechniciansField;
            }
            set
            {
                this.TechniciansField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string TechnicianNotes
        {
            get
            {
                return this.TechnicianNotesField;
            }
            set
            {
                this.TechnicianNotesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public decimal TotalPrice
        {
            get
            {
                return this.TotalPriceField;
            }
            set
            {
                this.TotalPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string DiagnosticCode
        {
            get
            {
                return this.DiagnosticCodeField;
            }
            set
            {
                this.DiagnosticCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public System.Nullable<bool> IndicatorLight
        {
            get
            {
                return this.IndicatorLightField;
            }
            set
            {
                this.IndicatorLightField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string AccessoryType
        {
            get
            {
                return this.AccessoryTypeField;
            }
            set
            {
                this.AccessoryTypeField = value;
            }
        }
    }
}
