/*
 * A Brand shape holding only a settable string ID.
 */
namespace Layers.Data.Models.PveRfq.Views.Standard
{
    public class Brand
    {
        public string ID { get; set; }
    }
}
