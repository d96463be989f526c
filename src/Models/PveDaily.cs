/*
 * Daily work data classes: every one holds a settable string ID, and Project, ProjectPrductCompete
 * and ProjectProduct add a Currency from Hnut.Underly.
 */
using Hnut.Underly;

namespace Layers.Data.Models.PveDaily
{
    public class ApplyTask
    {
        public string ID { get; set; }
    }

    public class Category
    {
        public string ID { get; set; }
    }

    public class DesignStatusLog
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// File shares its name with System.IO.File, so code that imports both System.IO and this
    /// namespace must qualify the reference.
    /// </summary>
    public class File
    {
        public string ID { get; set; }
    }

    public class PcFile
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Unlike PveCrm.Project and PveCrm.ProjectProduct, which hold only an ID, this Project and
    /// ProjectProduct also carry a Currency.
    /// </summary>
    public class Project
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    /// <summary>
    /// ProjectPrductCompete keeps that spelling, and PveCrm's similar class is ProjectCompelete, a
    /// different name and type.
    /// </summary>
    public class ProjectPrductCompete
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class ProjectProduct
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class ProjectStatistic
    {
        public string ID { get; set; }
    }

    public class Report
    {
        public string ID { get; set; }
    }

    public class Sample
    {
        public string ID { get; set; }
    }

    public class SampleItem
    {
        public string ID { get; set; }
    }

    public class SampleWaybill
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// TraceComment, TraceRecord, Sample and SampleItem repeat PveCrm names as separate single-ID
    /// types.
    /// </summary>
    public class TraceComment
    {
        public string ID { get; set; }
    }

    public class TraceRead
    {
        public string ID { get; set; }
    }

    public class TraceRecord
    {
        public string ID { get; set; }
    }

    public class TraceStaff
    {
        public string ID { get; set; }
    }

    public class WorkCalendar
    {
        public string ID { get; set; }
    }

    public class WorkReport
    {
        public string ID { get; set; }
    }

    public class WorkReportRecord
    {
        public string ID { get; set; }
    }

    public class WorkTask
    {
        public string ID { get; set; }
    }
}
