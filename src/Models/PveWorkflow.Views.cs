/*
 * Declares AdminsTopView, which the PveWorkflow context reads from an unqualified [AdminsTopView]
 * source.
 */
namespace Layers.Data.Models.PveWorkflow.Views
{
    public class AdminsTopView
    {
        public string ID { get; set; }
    }
}
