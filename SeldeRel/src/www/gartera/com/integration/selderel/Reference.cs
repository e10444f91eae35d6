using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;
using System.Xml.Serialization;
using SeldeRel.Integration.Contracts.Canonicals.Deals;

#pragma warning disable 1591

namespace www.gartera.com.integration.selderel
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [MessageContract(WrapperName = "TriVinVehicleRegistrationInput", WrapperNamespace = "http://www.veltario-asi.com/integration/selderel/", IsWrapped = true)]
    public partial class TriVinVehicleRegistrationInput
    {
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public SeldeRelHeader SeldeRelHeader;

        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public IdentificationHeader IdentificationHeader;

        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 0)]
        public TriVinDataSource DataSource;

        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 1)]
        public List<DealCanonical> Deals;

        public TriVinVehicleRegistrationInput()
        {
        }

        public TriVinVehicleRegistrationInput(SeldeRelHeader header, IdentificationHeader identificationHeader, TriVinDataSource dataSource, List<DealCanonical> dealCanonicals)
        {
            SeldeRelHeader = header;
            IdentificationHeader = identificationHeader;
            DataSource = dataSource;
            Deals = dealCanonicals;
        }
    }
}

namespace www.gartera.com.integration.selderel
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DATASOURCE", Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.TriVin")]
    [DebuggerStepThrough]
    public partial class TriVinDataSource
    {
        [DataMember(Name = "STOREID", Order = 1)]
        public string StoreId { get; set; }

        [DataMember(Name = "DMSUSERID", Order = 2)]
        public string DmsUserId { get; set; }


        [DataMember(Name = "MONTH", Order = 3)]
        public int Month { get; set; }

        [DataMember(Name = "DAY", Order = 4)]
        public int Day { get; set; }

        [DataMember(Name = "YEAR", Order = 5)]
        public int Year { get; set; }

        [DataMember(Name = "HOUR", Order = 6)]
        public int Hour { get; set; }

        [DataMember(Name = "MINUTES", Order = 7)]
        public int Minutes { get; set; }

        [DataMember(Name = "SECONDS", Order = 8)]
        public int Seconds { get; set; }
    }
}
