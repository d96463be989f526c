/*
 * TradeOrderItemsUPriceOutwardView adds a Currency beside its ID, while TradeOrderItemsView holds
 * only the ID.
 */
using Hnut.Underly;

namespace Layers.Data.Models.PveRfq.Views.Sms
{
    public class TradeOrderItemsUPriceOutwardView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class TradeOrderItemsView
    {
        public string ID { get; set; }
    }
}
