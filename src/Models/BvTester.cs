/*
 * Plain data classes with no behaviour; their auto-properties stay null for strings and zero for
 * ints until a caller or mapper assigns them.
 */
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations;

namespace Layers.Data.Models.BvTester
{
    public class Admin
    {
        public string ID { get; set; }
        public Origin Origin { get; set; }
    }

    public class Logs_Admins
    {
        public string ID { get; set; }
    }

    public class LogsHttp
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Declares no ID, only MainID and SubID, and EF Core never infers a composite key from
    /// property names.
    /// </summary>
    public class MapsTest
    {
        public string MainID { get; set; }
        public string SubID { get; set; }
    }

    /// <summary>
    /// Keyed by Name through [Key] rather than by an ID; Type, Length, Value and Day are plain
    /// ints.
    /// </summary>
    public class PrimaryKeys
    {
        [Key]
        public string Name { get; set; }
        public int Type { get; set; }
        public int Length { get; set; }
        public int Value { get; set; }
        public int Day { get; set; }
    }

    public class Tokens
    {
        public string ID { get; set; }
    }
}
