/*
 * Inquiry, purchase and sales statistics shapes, each exposing one settable string ID.
 */
namespace Layers.Data.Models.PveRfq.Views
{
    public class MyInquiryStatisticsView
    {
        public string ID { get; set; }
    }

    public class PurchaseStatsCountView
    {
        public string ID { get; set; }
    }

    public class SalesStatsCountView
    {
        public string ID { get; set; }
    }
}
