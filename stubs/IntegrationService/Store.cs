// Stand-in for the integration SOAP service, which can't be had here: the dealers it knows and what
// it keeps. Each request it is sent is kept, DataContract-serialized, as
// <DataFolder>/<dealer code>/<operation>-<n>.xml, with a comment saying when and where it came.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using www.gartera.com.integration.selderel;

namespace IntegrationService
{
    public class Dealer
    {
        public string Code;
        public Guid BooksId;
        public Guid CompanyId;
        public string Name;

        public override string ToString()
        {
            return Code + " (" + Name + ")";
        }
    }

    public class KeptFile
    {
        public string Path;
        public DateTime Received;
        public int Transaction;
    }

    public class Store
    {
        public const string UnknownDealer = "DealerCode Cannot Be Associated With BooksId and/or CompanyId";

        static readonly object Gate = new object();
        readonly string folder;

        public Store(string folder, string dealersFile)
        {
            this.folder = folder;
            Dealers = File.ReadAllLines(dealersFile)
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split(new[] { '\t' }, 4))
                .Select(f => new Dealer { Code = f[0].Trim(), BooksId = new Guid(f[1]), CompanyId = new Guid(f[2]), Name = f[3].Trim() })
                .ToList();
        }

        public List<Dealer> Dealers { get; private set; }

        /// <summary>
        /// The dealer a request is for: by the DMS header's dealer code, whose BooksId and CompanyId
        /// must agree with the SeldeRel header's where it gives them, else by the SeldeRel header's
        /// BooksId and/or CompanyId. A dealer it cannot find is refused with a fault.
        /// </summary>
        public Dealer Find(DMSHeader dms, SeldeRelHeader header)
        {
            Guid? booksId = header == null ? null : header.BooksId;
            Guid? companyId = header == null ? null : header.CompanyId;
            string code = dms == null ? null : dms.DealerCode;
            Dealer dealer = null;
            if (!string.IsNullOrEmpty(code) || booksId.HasValue || companyId.HasValue)
            {
                dealer = Dealers.FirstOrDefault(d => (string.IsNullOrEmpty(code) || d.Code == code.Trim())
                                                     && (!booksId.HasValue || d.BooksId == booksId.Value)
                                                     && (!companyId.HasValue || d.CompanyId == companyId.Value));
            }
            if (dealer == null)
            {
                Console.WriteLine("Refused: dealer code '{0}', BooksId {1}, CompanyId {2}", code, booksId, companyId);
                throw new FaultException(UnknownDealer);
            }
            return dealer;
        }

        /// <summary>Keeps a request for the dealer and returns its number among that operation's.</summary>
        public int Keep(Dealer dealer, string operation, object request, string receivedAt, int transaction)
        {
            lock (Gate)
            {
                string dir = Path.Combine(folder, dealer.Code);
                Directory.CreateDirectory(dir);
                int n = Directory.GetFiles(dir, operation + "-*.xml").Length + 1;
                string file = Path.Combine(dir, operation + "-" + n + ".xml");
                using (var writer = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
                {
                    writer.WriteComment(string.Format(" received {0:s} at {1}, transaction {2} ", DateTime.Now, receivedAt, transaction));
                    new DataContractSerializer(request.GetType()).WriteObject(writer, request);
                }
                Console.WriteLine("{0} for dealer {1}: kept as {2}", operation, dealer, file);
                return n;
            }
        }

        /// <summary>
        /// The requests of one operation kept for the dealer (only those kept after since, if
        /// given), in the order they came.
        /// </summary>
        public List<T> Kept<T>(Dealer dealer, string operation, DateTime? since = null)
        {
            lock (Gate)
            {
                string dir = Path.Combine(folder, dealer.Code);
                if (!Directory.Exists(dir))
                    return new List<T>();
                var serializer = new DataContractSerializer(typeof(T));
                return Directory.GetFiles(dir, operation + "-*.xml")
                    .Where(f => !since.HasValue || File.GetLastWriteTime(f) > since.Value)
                    .OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Substring(operation.Length + 1)))
                    .Select(f => { using (var reader = XmlReader.Create(f)) return (T)serializer.ReadObject(reader); })
                    .ToList();
            }
        }

        /// <summary>Everything kept for the dealer, oldest first.</summary>
        public List<KeptFile> All(Dealer dealer)
        {
            lock (Gate)
            {
                string dir = Path.Combine(folder, dealer.Code);
                if (!Directory.Exists(dir))
                    return new List<KeptFile>();
                return Directory.GetFiles(dir, "*.xml")
                    .Select(f => new KeptFile { Path = f, Received = File.GetLastWriteTime(f), Transaction = TransactionOf(f) })
                    .OrderBy(k => k.Received).ThenBy(k => k.Path)
                    .ToList();
            }
        }

        static int TransactionOf(string file)
        {
            using (var reader = XmlReader.Create(file))
            {
                while (reader.Read() && reader.NodeType != XmlNodeType.Element)
                {
                    var match = Regex.Match(reader.NodeType == XmlNodeType.Comment ? reader.Value : "", @"transaction (\d+)");
                    if (match.Success)
                        return int.Parse(match.Groups[1].Value);
                }
                return 0;
            }
        }
    }
}
