/*
 * Inquiry, quote and log data classes; all hold a settable string ID except MapAssign, and several
 * add Currency values from Hnut.Underly.
 */
using Hnut.Underly;

namespace Layers.Data.Models.PveRfq
{
    public class Approval
    {
        public string ID { get; set; }
    }

    public class AutoMatch
    {
        public string ID { get; set; }
    }

    public class InquiryBom
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class InquiryItem
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    /// <summary>
    /// The Log_ classes share one single-ID shape and no base type, so logging code must name each
    /// type directly.
    /// </summary>
    public class Log_Errors
    {
        public string ID { get; set; }
    }

    public class Log_InquiryStatus
    {
        public string ID { get; set; }
    }

    public class Log_QuoteData
    {
        public string ID { get; set; }
    }

    public class Log_QuoteStatus
    {
        public string ID { get; set; }
    }

    public class Log_SaleQuoteStatus
    {
        public string ID { get; set; }
    }

    public class Log_SupplierInquiryStatus
    {
        public string ID { get; set; }
    }

    public class Log_SupplierQuoteStatus
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Declares InquiryID and QuoterID instead of an ID. EF Core will not infer a key from these
    /// names, let alone a composite one, so a key needs explicit configuration.
    /// </summary>
    public class MapAssign
    {
        public string InquiryID { get; set; }
        public string QuoterID { get; set; }
    }

    public class MyPartNumber
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class PcFile
    {
        public string ID { get; set; }
    }

    public class Product
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Carries Currency and Currency1, the same pairing as PveCrm.FlowCredit, and the code does not
    /// say how the two differ.
    /// </summary>
    public class QPrice
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
        public Currency Currency1 { get; set; }
    }

    public class Quote
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// SalesQuote, Product and PcFile also appear in PveSms, and Quote appears in PveCrm, as
    /// separate types with the same lone ID.
    /// </summary>
    public class SalesQuote
    {
        public string ID { get; set; }
    }

    public class SpGroup
    {
        public string ID { get; set; }
    }

    public class SpGroupPurchase
    {
        public string ID { get; set; }
    }

    public class SpGroupSale
    {
        public string ID { get; set; }
    }

    public class SupplierInquiry
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class SupplierQuote
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }
}
