/*
 * Two modes, numbered explicitly from one so default zero matches neither.
 */
namespace Layers.Data.Core
{
    public enum PKeyMode
    {
        Normal=1,
        Date=2
    }
}
