/*
 * Two inquiry function view shapes, each carrying just a string ID.
 */
namespace Layers.Data.Models.PveRfq.FuncViews
{
    public class MyInquiriesAssistantFuncView
    {
        public string ID { get; set; }
    }

    public class MyInquiriesFuncView
    {
        public string ID { get; set; }
    }
}
