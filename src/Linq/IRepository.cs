namespace Layers.Linq.Core
{
    /// <summary>
    /// A data repository; SqlExtensions (Pick, Series) extends it.
    /// </summary>
    public interface IRepository
    {
    }
}
