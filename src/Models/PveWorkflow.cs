/*
 * Declares eleven PveWorkflow entity classes, each holding only a string ID that EF Core takes as
 * key by convention. With AdminsTopView they come to twelve, the exact entity-type count
 * RepositoryTests expects from the PveWorkflow context. Any change in what that context maps must
 * therefore also change the test.
 */
namespace Layers.Data.Models.PveWorkflow
{
    public class Activities
    {
        public string ID { get; set; }
    }

    public class ActivityData
    {
        public string ID { get; set; }
    }

    public class LogsFlow
    {
        public string ID { get; set; }
    }

    public class LogsSigner
    {
        public string ID { get; set; }
    }

    public class LogsStep
    {
        public string ID { get; set; }
    }

    public class LogsTimeout
    {
        public string ID { get; set; }
    }

    public class PcFiles
    {
        public string ID { get; set; }
    }

    public class Signers
    {
        public string ID { get; set; }
    }

    public class Steps
    {
        public string ID { get; set; }
    }

    public class StepTimeouts
    {
        public string ID { get; set; }
    }

    public class Workflows
    {
        public string ID { get; set; }
    }
}
