/*
 * Declares PRILAVELPurchase, which the VAERP context reads from the [PRILAVELPurchase] table.
 */
namespace Layers.Data.Models.VAERP
{
    public class PRILAVELPurchase
    {
        public string ID { get; set; }
    }
}
