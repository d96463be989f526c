/*
 * Sms contract, order, product and log data classes, each a single settable string ID with no
 * behaviour.
 */
namespace Layers.Data.Models.PveSms
{
    public class AmountRatifyConfig
    {
        public string ID { get; set; }
    }

    public class Contract
    {
        public string ID { get; set; }
    }

    public class CustomizMATCode
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// ExceptionLog, OperationLog and SystemLog are distinct types with identical members.
    /// </summary>
    public class ExceptionLog
    {
        public string ID { get; set; }
    }

    public class Guarantee
    {
        public string ID { get; set; }
    }

    public class OperationLog
    {
        public string ID { get; set; }
    }

    public class OrderTransport
    {
        public string ID { get; set; }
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
    /// Qprice differs in case from PveRfq.QPrice and, unlike it, holds no Currency values.
    /// </summary>
    public class Qprice
    {
        public string ID { get; set; }
    }

    public class SalesQuote
    {
        public string ID { get; set; }
    }

    public class SpecialSort
    {
        public string ID { get; set; }
    }

    public class SystemLog
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// TradeOrder, TradeOrderItem and TradeOrdersForStatistics share the single-ID shape, and none
    /// refers to another.
    /// </summary>
    public class TradeOrder
    {
        public string ID { get; set; }
    }

    public class TradeOrderItem
    {
        public string ID { get; set; }
    }

    public class TradeOrdersForStatistics
    {
        public string ID { get; set; }
    }
}
