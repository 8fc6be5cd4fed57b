/*
 * The messages of CorridorServicePort's calls that no schema file beside them holds, built from the
 * same segments as the ones that do (TaskCodes, RequestDueTasks): an aircraft is its AID segment, a
 * task its ScheduledMaintenanceDetails (HCD segment and the rest), a work package its WPI segment and
 * tasks, and a maintenance event done on a task its HCD segment (what was done, when, in how long)
 * with LNK segments naming the work order it was done on.
 */
namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>Answer to RequestAircraftFleet: the aircraft the account tracks.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AircraftFleet {

        [System.Xml.Serialization.XmlElementAttribute("AID_Segment", Form=XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType[] AID_Segment { get; set; }
    }

    /// <summary>Asks for the work packages planned for one aircraft.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RequestWorkPackages {

        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AID_Segment { get; set; }
    }

    /// <summary>Answer to RequestWorkPackages: the aircraft and its work packages.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class WorkPackages {

        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AID_Segment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WorkPackage")]
        public WorkPackagesWorkPackage[] WorkPackage { get; set; }
    }

    /// <summary>One work package: its number, dates and title, and the tasks it holds.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class WorkPackagesWorkPackage {

        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public WorkPackageInformationSegmentType WPI_Segment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScheduledMaintenanceDetails")]
        public ScheduledMaintenanceDetails[] ScheduledMaintenanceDetails { get; set; }
    }

    /// <summary>Reports maintenance done on one aircraft.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class SubmitMaintenanceEvents {

        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AID_Segment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScheduledMaintenance")]
        public ScheduledMaintenance[] ScheduledMaintenance { get; set; }
    }

    /// <summary>
    /// One maintenance event: the task done (HCD: TCD, MTI, MTD, the date done in TED and the hours
    /// it took in ATH) and the work order it was done on (LNK: OEI).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ScheduledMaintenance {

        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ScheduledMaintenanceDetailsSegmentType HCD_Segment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("LNK_Segment", Form=XmlSchemaForm.Unqualified)]
        public LinkingFieldsSegmentTypeScheduledMaintenance[] LNK_Segment { get; set; }
    }

    /// <summary>
    /// The "Remaining" choice of a due-list projection (the other is ODT), and RequestRelatedCodes'
    /// request and answer: the program sends and reads no part of them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RequestDueTasksProjectionRemaining {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RequestRelatedCodes {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RelatedTaskCodes {
    }
}
