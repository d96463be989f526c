// Stub: a stand-in for the outside library's Hnut.Underly.Currency, the currency enum that the
// repositories store by member name. Its members are ISO 4217 codes.
namespace Hnut.Underly
{
    public enum Currency
    {
        CNY,
        USD,
        HKD,
        EUR
    }
}
