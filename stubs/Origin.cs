// Stub: a stand-in for the outside library's Soltetia.Underly.Origin, the enum of BvTester's
// Admin.Origin, which BvTesterRepository stores by member name.
namespace Soltetia.Underly
{
    public enum Origin
    {
        Local,
        Remote
    }
}
