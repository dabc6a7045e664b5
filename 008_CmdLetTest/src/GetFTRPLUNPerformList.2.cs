using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class ControllerModulePerformance {

    private int cmNoField;

    private bool cmNoFieldSpecified;

    private string copyRemainCountField;

    private long idleCpuTimeField;

    private bool idleCpuTimeFieldSpecified;

    private string idleTimeCounterField;

    private string otherIoField;

    private string readBlockCountField;

    private string readHitCountField;

    private string readHitIoTimeCounterField;

    private string readIoCountField;

    private string readIoTimeCounterField;

    private string totalBlockCountField;

    private long totalCpuTimeField;

    private bool totalCpuTimeFieldSpecified;

    private string totalIoCountField;

    private string totalIoTimeCounterField;

    private string writeBlockCountField;

    private string writeHitCountField;

    private string writeHitIoTimeCounterField;

    private string writeIoCountField;

    private string writeIoTimeCounterField;

    /// <summary>
    /// This is a value type, so an absent element still reads as 0. Check cmNoSpecified before
    /// treating 0 as a real module number.
    /// </summary>
    public int cmNo {
        get {
            return this.cmNoField;
        }
        set {
            this.cmNoField = value;
        }
    }

    /// <summary>
    /// XmlSerializer's "Specified" convention: on read it is set true only when the element was
    /// present, and on write the element is left out while it is false. XmlIgnore keeps the flag
    /// itself off the wire. Setting cmNo without setting this flag to true means cmNo is never
    /// sent.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cmNoSpecified {
        get {
            return this.cmNoFieldSpecified;
        }
        set {
            this.cmNoFieldSpecified = value;
        }
    }

    /// <summary>
    /// xsd:integer is unbounded, so it is carried as a string rather than a long. A value such as
    /// 18446744073709551616 is past long.MaxValue (9223372036854775807) and would fail to parse
    /// into a long. Parse it with a big-integer type, and expect null when the service sends
    /// xsi:nil="true".
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string copyRemainCount {
        get {
            return this.copyRemainCountField;
        }
        set {
            this.copyRemainCountField = value;
        }
    }

    /// <summary>
    /// The CPU times are typed long, unlike the string counters beside them, and they follow the
    /// same Specified rule. An absent idleCpuTime reads as 0, which is indistinguishable from a
    /// real 0 unless idleCpuTimeSpecified is checked.
    /// </summary>
    public long idleCpuTime {
        get {
            return this.idleCpuTimeField;
        }
        set {
            this.idleCpuTimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool idleCpuTimeSpecified {
        get {
            return this.idleCpuTimeFieldSpecified;
        }
        set {
            this.idleCpuTimeFieldSpecified = value;
        }
    }

    /// <summary>
    /// Unlike idleCpuTime, this counter is xsd:integer held as a string. The two are not
    /// interchangeable types and need different parsing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string idleTimeCounter {
        get {
            return this.idleTimeCounterField;
        }
        set {
            this.idleTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }

    /// <summary>
    /// An absent totalCpuTime reads as 0. Check totalCpuTimeSpecified before using it in a ratio
    /// with idleCpuTime, or a division by zero can follow.
    /// </summary>
    public long totalCpuTime {
        get {
            return this.totalCpuTimeField;
        }
        set {
            this.totalCpuTimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalCpuTimeSpecified {
        get {
            return this.totalCpuTimeFieldSpecified;
        }
        set {
            this.totalCpuTimeFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
}

[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class StorageSystemPerformance {

    private string addressField;

    private string idleTimeCounterField;

    private string otherIoField;

    private string readBlockCountField;

    private string readHitCountField;

    private string readHitIoTimeCounterField;

    private string readIoCountField;

    private string readIoTimeCounterField;

    private string totalBlockCountField;

    private string totalIoCountField;

    private string totalIoTimeCounterField;

    private string writeBlockCountField;

    private string writeHitCountField;

    private string writeHitIoTimeCounterField;

    private string writeIoCountField;

    private string writeIoTimeCounterField;

    /// <summary>
    /// This is a plain nullable string with no integer DataType, so no numeric check is applied on
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string idleTimeCounter {
        get {
            return this.idleTimeCounterField;
        }
        set {
            this.idleTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
}

[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class PortPerformance {

    private int caField;

    private bool caFieldSpecified;

    private int cmField;

    private bool cmFieldSpecified;

    private string otherIoField;

    private int portField;

    private bool portFieldSpecified;

    private string readBlockCountField;

    private string readHitCountField;

    private string readHitIoTimeCounterField;

    private string readIoCountField;

    private string readIoTimeCounterField;

    private string totalBlockCountField;

    private string totalIoCountField;

    private string totalIoTimeCounterField;

    private string writeBlockCountField;

    private string writeHitCountField;

    private string writeHitIoTimeCounterField;

    private string writeIoCountField;

    private string writeIoTimeCounterField;

    public int ca {
        get {
            return this.caField;
        }
        set {
            this.caField = value;
        }
    }

    /// <summary>
    /// False means ca was absent from the response. When writing, the flag must be true or ca is
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool caSpecified {
        get {
            return this.caFieldSpecified;
        }
        set {
            this.caFieldSpecified = value;
        }
    }

    public int cm {
        get {
            return this.cmField;
        }
        set {
            this.cmField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cmSpecified {
        get {
            return this.cmFieldSpecified;
        }
        set {
            this.cmFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string otherIo {
        get {
            return this.otherIoField;
        }
        set {
            this.otherIoField = value;
        }
    }

    public int port {
        get {
            return this.portField;
        }
        set {
            this.portField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool portSpecified {
        get {
            return this.portFieldSpecified;
        }
        set {
            this.portFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitCount {
        get {
            return this.readHitCountField;
        }
        set {
            this.readHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readHitIoTimeCounter {
        get {
            return this.readHitIoTimeCounterField;
        }
        set {
            this.readHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoCount {
        get {
            return this.readIoCountField;
        }
        set {
            this.readIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string readIoTimeCounter {
        get {
            return this.readIoTimeCounterField;
        }
        set {
            this.readIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalBlockCount {
        get {
            return this.totalBlockCountField;
        }
        set {
            this.totalBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoCount {
        get {
            return this.totalIoCountField;
        }
        set {
            this.totalIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string totalIoTimeCounter {
        get {
            return this.totalIoTimeCounterField;
        }
        set {
            this.totalIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitCount {
        get {
            return this.writeHitCountField;
        }
        set {
            this.writeHitCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeHitIoTimeCounter {
        get {
            return this.writeHitIoTimeCounterField;
        }
        set {
            this.writeHitIoTimeCounterField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoCount {
        get {
            return this.writeIoCountField;
        }
        set {
            this.writeIoCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string writeIoTimeCounter {
        get {
            return this.writeIoTimeCounterField;
        }
        set {
            this.writeIoTimeCounterField = value;
        }
    }
}

[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class DiskPerformance {

    private int busyRateField;

    private bool busyRateFieldSpecified;

    private string busyTimeField;

    private int numberField;

    private bool numberFieldSpecified;

    private long readBlockCountField;

    private bool readBlockCountFieldSpecified;

    private long readCommandCountField;

    private bool readCommandCountFieldSpecified;

    private long writeBlockCountField;

    private bool writeBlockCountFieldSpecified;

    private long writeCommandCountField;

    private bool writeCommandCountFieldSpecified;

    private long xferRateField;

    private bool xferRateFieldSpecified;

    /// <summary>
    /// An absent busyRate reads as 0, which is the same as an idle disk. Only busyRateSpecified
    /// tells the two apart.
    /// </summary>
    public int busyRate {
        get {
            return this.busyRateField;
        }
        set {
            this.busyRateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool busyRateSpecified {
        get {
            return this.busyRateFieldSpecified;
        }
        set {
            this.busyRateFieldSpecified = value;
        }
    }

    /// <summary>
    /// busyTime is xsd:integer carried as a string, while the other disk counts are long. Parse it
    /// separately and allow for null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string busyTime {
        get {
            return this.busyTimeField;
        }
        set {
            this.busyTimeField = value;
        }
    }

    /// <summary>
    /// number identifies the disk. An absent element reads as 0, so check numberSpecified before
    /// using it as a key.
    /// </summary>
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberSpecified {
        get {
            return this.numberFieldSpecified;
        }
        set {
            this.numberFieldSpecified = value;
        }
    }

    /// <summary>
    /// Check readBlockCountSpecified before using this value. Otherwise a missing element reads as
    /// a count of 0.
    /// </summary>
    public long readBlockCount {
        get {
            return this.readBlockCountField;
        }
        set {
            this.readBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readBlockCountSpecified {
        get {
            return this.readBlockCountFieldSpecified;
        }
        set {
            this.readBlockCountFieldSpecified = value;
        }
    }

    public long readCommandCount {
        get {
            return this.readCommandCountField;
        }
        set {
            this.readCommandCountField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool readCommandCountSpecified {
        get {
            return this.readCommandCountFieldSpecified;
        }
        set {
            this.readCommandCountFieldSpecified = value;
        }
    }

    public long writeBlockCount {
        get {
            return this.writeBlockCountField;
        }
        set {
            this.writeBlockCountField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeBlockCountSpecified {
        get {
            return this.writeBlockCountFieldSpecified;
        }
        set {
            this.writeBlockCountFieldSpecified = value;
        }
    }

    public long writeCommandCount {
        get {
            return this.writeCommandCountField;
        }
        set {
            this.writeCommandCountField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool writeCommandCountSpecified {
        get {
            return this.writeCommandCountFieldSpecified;
        }
        set {
            this.writeCommandCountFieldSpecified = value;
        }
    }

    /// <summary>
    /// An absent xferRate reads as 0. Check xferRateSpecified before averaging it across disks.
    /// </summary>
    public long xferRate {
        get {
            return this.xferRateField;
        }
        set {
            this.xferRateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xferRateSpecified {
        get {
            return this.xferRateFieldSpecified;
        }
        set {
            this.xferRateFieldSpecified = value;
        }
    }
}

[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class PerformanceHeader {

    private string boxIdField;

    private bool dataValidField;

    private bool dataValidFieldSpecified;

    private string generationIdField;

    private int intervalTimeField;

    private bool intervalTimeFieldSpecified;

    private long latestUpdateTimeField;

    private bool latestUpdateTimeFieldSpecified;

    private long previousUpdateTimeField;

    private bool previousUpdateTimeFieldSpecified;

    /// <summary>
    /// The only string identifiers in the header. Both are nillable, so null is a possible value
    /// and must be handled.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string boxId {
        get {
            return this.boxIdField;
        }
        set {
            this.boxIdField = value;
        }
    }

    /// <summary>
    /// A bool with a Specified flag. When dataValidSpecified is false, dataValid reads as false
    /// because the element was absent, not because the service reported the data invalid.
    /// </summary>
    public bool dataValid {
        get {
            return this.dataValidField;
        }
        set {
            this.dataValidField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataValidSpecified {
        get {
            return this.dataValidFieldSpecified;
        }
        set {
            this.dataValidFieldSpecified = value;
        }
    }

    /// <summary>
    /// generationId is an opaque string. It is carried through as received and never parsed here.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string generationId {
        get {
            return this.generationIdField;
        }
        set {
            this.generationIdField = value;
        }
    }

    /// <summary>
    /// An absent intervalTime reads as 0. Check intervalTimeSpecified before dividing a counter
    /// difference by it.
    /// </summary>
    public int intervalTime {
        get {
            return this.intervalTimeField;
        }
        set {
            this.intervalTimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool intervalTimeSpecified {
        get {
            return this.intervalTimeFieldSpecified;
        }
        set {
            this.intervalTimeFieldSpecified = value;
        }
    }

    /// <summary>
    /// latestUpdateTime and previousUpdateTime are each optional on their own. Check both Specified
    /// flags before taking their difference, or one side silently reads as 0.
    /// </summary>
    public long latestUpdateTime {
        get {
            return this.latestUpdateTimeField;
        }
        set {
            this.latestUpdateTimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool latestUpdateTimeSpecified {
        get {
            return this.latestUpdateTimeFieldSpecified;
        }
        set {
            this.latestUpdateTimeFieldSpecified = value;
        }
    }

    public long previousUpdateTime {
        get {
            return this.previousUpdateTimeField;
        }
        set {
            this.previousUpdateTimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool previousUpdateTimeSpecified {
        get {
            return this.previousUpdateTimeFieldSpecified;
        }
        set {
            this.previousUpdateTimeFieldSpecified = value;
        }
    }
}

/// <summary>
/// Callback type for the event raised when the matching asynchronous SOAP call finishes. The
/// event-args type named in the signature must match the one the client passes, or the handler
/// cannot be attached.
/// </summary>
public delegate void getStorageSystemPerformanceCompletedEventHandler(object sender, getStorageSystemPerformanceCompletedEventArgs e);

/// <summary>
/// Completion callback for the volume performance call. It follows the same sender and event-args
/// shape as the other handlers.
/// </summary>
public delegate void getVolumePerformanceCompletedEventHandler(object sender, getVolumePerformanceCompletedEventArgs e);

public delegate void getDiskPerformanceCompletedEventHandler(object sender, getDiskPerformanceCompletedEventArgs e);

public delegate void getPortPerformanceCompletedEventHandler(object sender, getPortPerformanceCompletedEventArgs e);

public delegate void getControllerModulePerformanceCompletedEventHandler(object sender, getControllerModulePerformanceCompletedEventArgs e);

/// <summary>
/// Completion callback for the header call. Its arguments carry the header that describes the
/// sampling of the counter calls.
/// </summary>
public delegate void getPerformanceHeaderCompletedEventHandler(object sender, getPerformanceHeaderCompletedEventArgs e);

/// <summary>
/// The delegates from here on cover the configuration calls, not performance data. Each one pairs
/// with its own *CompletedEventArgs type.
/// </summary>
public delegate void getAffinityListCompletedEventHandler(object sender, getAffinityListCompletedEventArgs e);

public delegate void getChannelAdapterCompletedEventHandler(object sender, getChannelAdapterCompletedEventArgs e);

public delegate void getChannelAdapterListCompletedEventHandler(object sender, getChannelAdapterListCompletedEventArgs e);

public delegate void getControllerModuleCompletedEventHandler(object sender, getControllerModuleCompletedEventArgs e);

public delegate void getControllerModuleListCompletedEventHandler(object sender, getControllerModuleListCompletedEventArgs e);

public delegate void getDiskCompletedEventHandler(object sender, getDiskCompletedEventArgs e);

public delegate void getDiskListCompletedEventHandler(object sender, getDiskListCompletedEventArgs e);

public delegate void getDiskListInRAIDGroupCompletedEventHandler(object sender, getDiskListInRAIDGroupCompletedEventArgs e);

public delegate void getFlexibleTierPoolCompletedEventHandler(object sender, getFlexibleTierPoolCompletedEventArgs e);

public delegate void getFlexibleTierPoolListCompletedEventHandler(object sender, getFlexibleTierPoolListCompletedEventArgs e);

public delegate void getFlexibleTierSubPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolCompletedEventArgs e);

public delegate void getFlexibleTierSubPoolListCompletedEventHandler(object sender, getFlexibleTierSubPoolListCompletedEventArgs e);

public delegate void getFlexibleTierSubPoolListInPoolCompletedEventHandler(object sender, getFlexibleTierSubPoolListInPoolCompletedEventArgs e);

public delegate void getFlexibleTierVolumeCompletedEventHandler(object sender, getFlexibleTierVolumeCompletedEventArgs e);

public delegate void getFlexibleTierVolumeListCompletedEventHandler(object sender, getFlexibleTierVolumeListCompletedEventArgs e);

public delegate void getFlexibleTierVolumeListInPoolCompletedEventHandler(object sender, getFlexibleTierVolumeListInPoolCompletedEventArgs e);

public delegate void getPortByIdCompletedEventHandler(object sender, getPortByIdCompletedEventArgs e);

public delegate void getPortCompletedEventHandler(object sender, getPortCompletedEventArgs e);

public delegate void getPortListCompletedEventHandler(object sender, getPortListCompletedEventArgs e);

public delegate void getRAIDGroupCompletedEventHandler(object sender, getRAIDGroupCompletedEventArgs e);

public delegate void getRAIDGroupDetailListCompletedEventHandler(object sender, getRAIDGroupDetailListCompletedEventArgs e);

public delegate void getRAIDGroupListCompletedEventHandler(object sender, getRAIDGroupListCompletedEventArgs e);

public delegate void getRAIDGroupListInPoolCompletedEventHandler(object sender, getRAIDGroupListInPoolCompletedEventArgs e);

public delegate void getRAIDGroupListInPoolForAllCompletedEventHandler(object sender, getRAIDGroupListInPoolForAllCompletedEventArgs e);

public delegate void getRAIDGroupListInSubPoolCompletedEventHandler(object sender, getRAIDGroupListInSubPoolCompletedEventArgs e);

public delegate void getRAIDGroupListInSubPoolForAllCompletedEventHandler(object sender, getRAIDGroupListInSubPoolForAllCompletedEventArgs e);

public delegate void getStorageSystemCompletedEventHandler(object sender, getStorageSystemCompletedEventArgs e);

public delegate void getStorageSystemListCompletedEventHandler(object sender, getStorageSystemListCompletedEventArgs e);

public delegate void getThinProvisioningPoolCompletedEventHandler(object sender, getThinProvisioningPoolCompletedEventArgs e);

public delegate void getThinProvisioningPoolListCompletedEventHandler(object sender, getThinProvisioningPoolListCompletedEventArgs e);

public delegate void getThinProvisioningVolumeCompletedEventHandler(object sender, getThinProvisioningVolumeCompletedEventArgs e);

public delegate void getThinProvisioningVolumeListCompletedEventHandler(object sender, getThinProvisioningVolumeListCompletedEventArgs e);

public delegate void getThinProvisioningVolumeListInPoolCompletedEventHandler(object sender, getThinProvisioningVolumeListInPoolCompletedEventArgs e);

public delegate void getVolumeCompletedEventHandler(object sender, getVolumeCompletedEventArgs e);

public delegate void getVolumeListCompletedEventHandler(object sender, getVolumeListCompletedEventArgs e);
