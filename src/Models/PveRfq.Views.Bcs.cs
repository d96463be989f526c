/*
 * ExchangeRatio and Invoice shapes for the Rfq side, distinct from PveBcs's classes of the same
 * names.
 */
namespace Layers.Data.Models.PveRfq.Views.Bcs
{
    public class ExchangeRatio
    {
        public string ID { get; set; }
    }

    public class Invoice
    {
        public string ID { get; set; }
    }
}
