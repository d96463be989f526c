/*
 * Shapes a token view row as a lone string ID, without behaviour.
 */
namespace Layers.Data.Models.BvTester.Views
{
    public class TokenView
    {
        public string ID { get; set; }
    }
}
