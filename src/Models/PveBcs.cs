/*
 * Flat data classes whose only member is a settable string ID, null until assigned; none carries
 * validation or behaviour.
 */
namespace Layers.Data.Models.PveBcs
{
    public class Area
    {
        public string ID { get; set; }
    }

    public class Argument
    {
        public string ID { get; set; }
    }

    public class Category
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// ExchangeRatio, and UnitRatio below, declare no numeric member, only the string ID.
    /// </summary>
    public class ExchangeRatio
    {
        public string ID { get; set; }
    }

    public class Industry
    {
        public string ID { get; set; }
    }

    public class Invoice
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Has the same single ID as Invoice, but the two classes share no base type, so one cannot
    /// stand in for the other.
    /// </summary>
    public class InvoiceView
    {
        public string ID { get; set; }
    }

    public class Menu
    {
        public string ID { get; set; }
    }

    public class oCurrency
    {
        public string ID { get; set; }
    }

    public class Region
    {
        public string ID { get; set; }
    }

    public class Unit
    {
        public string ID { get; set; }
    }

    public class UnitRatio
    {
        public string ID { get; set; }
    }
}
