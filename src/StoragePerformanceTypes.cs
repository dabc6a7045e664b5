/*
 * Holds storage performance figures as plain data: a loosely typed per-volume record whose metrics
 * are all strings, five XML-serializable record types for controller module, storage system, port,
 * disk and header data, and six handler delegates for the completion of the matching get calls. No
 * member computes anything. Each property only reads or writes its own backing field, so values
 * pass through unchanged from whatever fills them to whatever reads them. The XML types follow
 * XmlSerializer conventions: element names come from property names, each value-typed member is
 * paired with an XmlIgnore'd Specified flag that decides whether its element is present, and
 * xs:integer counters are carried as strings.
 */
using System;
using System.Xml.Serialization;
using System.Management.Automation;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;

/// <summary>
/// Per-volume record with internal access and no serialization attributes. Every metric is a
/// string, so the format and unit are set by whoever assigns them, and nothing here parses or
/// validates them. All fields start null, so a reader must handle null for any metric that was
/// never set.
/// </summary>
class VolumePerformInfo
{
    /// <summary>
    /// Identifies the volume the metrics belong to; nothing requires it to be set before the
    /// metrics are filled or read.
    /// </summary>
    private string _VolumeName;

    public string VolumeName
    {
        get { return _VolumeName; }
        set { _VolumeName = value; }
    }

    /// <summary>
    /// Holds the array reference exactly as assigned. The getter returns that same array, so
    /// changing an element through the caller's copy or through FTRPName alters this record's list
    /// as well.
    /// </summary>
    private string[] _FTRPName;

    public string[] FTRPName
    {
        get { return _FTRPName; }
        set { _FTRPName = value; }
    }

    /// <summary>
    /// The RAID group names of a volume; like FTRPName it stays null until assigned.
    /// </summary>
    private string[] _RGName;

    /// <summary>
    /// Shares its array reference with the caller in the same way as FTRPName, so assign a fresh
    /// array if the source array is reused.
    /// </summary>
    public string[] RGName
    {
        get { return _RGName; }
        set { _RGName = value; }
    }

    /// <summary>
    ///  リードIOPS
    /// </summary>
    private string _ReadIOPS;

    public string ReadIOPS
    {
        get { return _ReadIOPS; }
        set { _ReadIOPS = value; }
    }

    /// <summary>
    ///  ライトIOPS
    /// </summary>
    private string _WriteIOPS;

    public string WriteIOPS
    {
        get { return _WriteIOPS; }
        set { _WriteIOPS = value; }
    }

    /// <summary>
    /// 全体IOPS
    /// </summary>
    private string _TotalIOPS;

    /// <summary>
    /// Stored independently of ReadIOPS and WriteIOPS. Nothing keeps this total equal to their sum,
    /// so code that needs the three to agree must set all of them together.
    /// </summary>
    public string TotalIOPS
    {
        get { return _TotalIOPS; }
        set { _TotalIOPS = value; }
    }

    /// <summary>
    /// その他IOPS
    /// </summary>
    private string _OtherIOPS;

    /// <summary>
    /// A separate string like the others; the class does not fold it into TotalIOPS or derive it
    /// from the other IOPS values.
    /// </summary>
    public string OtherIOPS
    {
        get { return _OtherIOPS; }
        set { _OtherIOPS = value; }
    }

    /// <summary>
    /// リードスループット
    /// </summary>
    private string _ReadThroughput;

    public string ReadThroughput
    {
        get { return _ReadThroughput; }
        set { _ReadThroughput = value; }
    }

    /// <summary>
    ///  ライトスループット
    /// </summary>
    private string _WriteThroughput;

    public string WriteThroughput
    {
        get { return _WriteThroughput; }
        set { _WriteThroughput = value; }
    }

    /// <summary>
    ///  全体スループット
    /// </summary>
    private string _TotalThroughput;

    /// <summary>
    /// Like TotalIOPS, it is not derived from the read and write throughput; a reader comparing the
    /// three must parse each string itself.
    /// </summary>
    public string TotalThroughput
    {
        get { return _TotalThroughput; }
        set { _TotalThroughput = value; }
    }

    /// <summary>
    ///  キャッシュヒットリードレスポンスタイム
    /// </summary>
    private string _ReadCacheHitResponseTime;

    /// <summary>
    /// The cache-hit response times are kept apart from ReadResponseTime and WriteResponseTime,
    /// with no link between them in this class.
    /// </summary>
    public string ReadCacheHitResponseTime
    {
        get { return _ReadCacheHitResponseTime; }
        set { _ReadCacheHitResponseTime = value; }
    }

    /// <summary>
    ///  キャッシュヒットライトレスポンスタイム
    /// </summary>
    private string _WriteCacheHitResponseTime;

    public string WriteCacheHitResponseTime
    {
        get { return _WriteCacheHitResponseTime; }
        set { _WriteCacheHitResponseTime = value; }
    }

    /// <summary>
    ///リードレスポンスタイム
    /// </summary>
    private string _ReadResponseTime;

    public string ReadResponseTime
    {
        get { return _ReadResponseTime; }
        set { _ReadResponseTime = value; }
    }

    /// <summary>
    ///ライトレスポンスタイム
    /// </summary>
    private string _WriteResponseTime;

    public string WriteResponseTime
    {
        get { return _WriteResponseTime; }
        set { _WriteResponseTime = value; }
    }

    /// <summary>
    ///全体レスポンスタイム
    /// </summary>
    private string _TotalResponseTime;

    /// <summary>
    /// Set independently of the read and write response times; no averaging or weighting is done
    /// here.
    /// </summary>
    public string TotalResponseTime
    {
        get { return _TotalResponseTime; }
        set { _TotalResponseTime = value; }
    }

    /// <summary>
    ///リードキャッシュヒットレシオ
    /// </summary>
    private string _ReadCacheHitRatio;

    /// <summary>
    /// Kept as text, so a caller comparing or sorting ratios must parse them first; the class
    /// enforces no range or format.
    /// </summary>
    public string ReadCacheHitRatio
    {
        get { return _ReadCacheHitRatio; }
        set { _ReadCacheHitRatio = value; }
    }

    /// <summary>
    ///ライトキャッシュヒットレシオ
    /// </summary>
    private string _WriteCacheHitRatio;

    public string WriteCacheHitRatio
    {
        get { return _WriteCacheHitRatio; }
        set { _WriteCacheHitRatio = value; }
    }
}


/// <summary>
/// Serializable permits runtime serialization, DebuggerStepThrough makes the debugger step over
/// these accessors, and DesignerCategory("code") keeps design tools from opening the class in a
/// designer view. The XmlType namespace must match the namespace used by the XML being read and
/// written; otherwise elements of this type are not matched.
/// </summary>
[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class ControllerModulePerformance {

    /// <summary>
    /// An int cannot be null, so cmNoFieldSpecified is the only thing that tells a real 0 apart
    /// from an absent element.
    /// </summary>
    private int cmNoField;

    private bool cmNoFieldSpecified;

    /// <summary>
    /// The xs:integer counters are held as strings because that schema type has no size limit and
    /// would not fit long. Null means the element was absent or nil.
    /// </summary>
    private string copyRemainCountField;

    /// <summary>
    /// Unlike the counters, the CPU times are longs, which XmlSerializer converts to and from
    /// xs:long. A value outside the long range therefore fails to deserialize instead of being kept
    /// as text.
    /// </summary>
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
    /// Written only when cmNoSpecified is true. For example, cmNo = 3 with cmNoSpecified left false
    /// writes no cmNo element. XML that lacks the element reads back as cmNo 0 with the flag false.
    /// Setting cmNo alone is not enough to emit it.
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
    /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer finds it by the property name
    /// plus "Specified", so renaming either side breaks the pairing.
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
    /// DataType="integer" maps the string to xs:integer. IsNullable=true writes a null value as an
    /// element marked xsi:nil instead of dropping it, so the element still appears on output.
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
    /// A value of 0 is also what an absent element yields, so check idleCpuTimeSpecified before
    /// trusting it.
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
    /// This counter and those after it carry the same names as in StorageSystemPerformance and
    /// PortPerformance. Each class declares its own copy, so a change to one set must be repeated
    /// in the others by hand.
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

    /// <summary>
    /// Counted apart from the read and write figures; nothing here ties it to totalIoCount.
    /// </summary>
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

    /// <summary>
    /// Stored as received; no arithmetic is possible on these strings until a caller parses them,
    /// and a null must be handled first.
    /// </summary>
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

    /// <summary>
    /// Stored as received. Nothing checks that it equals readBlockCount plus writeBlockCount.
    /// </summary>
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
    /// Paired with idleCpuTime, but the class derives nothing from the two, such as a busy share.
    /// Both Specified flags should be checked before the values are combined.
    /// </summary>
    public long totalCpuTime {
        get {
            return this.totalCpuTimeField;
        }
        set {
            this.totalCpuTimeField = value;
        }
    }

    /// <summary>
    /// Must be set to true alongside totalCpuTime for the value to be serialized; deserialization
    /// sets it when the element is present.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalCpuTimeSpecified {
        get {
            return this.totalCpuTimeFieldSpecified;
        }
        set {
            this.totalCpuTimeFieldSpecified = value;
        }
    }

    /// <summary>
    /// Like totalBlockCount, it is held independently of the read and write counts, with no
    /// consistency check.
    /// </summary>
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

/// <summary>
/// Storage-wide counterpart of the controller module record. It has the same counter strings but no
/// value-typed members, so there are no Specified flags, and every missing or nil element simply
/// reads back as null.
/// </summary>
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
    /// IsNullable without a DataType keeps address as plain xs:string; a null is written as a nil
    /// element, not omitted.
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

    /// <summary>
    /// Only the element name matches ControllerModulePerformance.idleTimeCounter; values are not
    /// shared or copied between the two types.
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

/// <summary>
/// Port record identified by three ints, ca, cm and port, each with its own Specified flag,
/// followed by the same string counters as the other records.
/// </summary>
[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class PortPerformance {

    /// <summary>
    /// Backing value for ca; its meaning is fixed by the data source, and this class only stores
    /// it.
    /// </summary>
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

    /// <summary>
    /// The three identifying ints default to 0. A port whose ca, cm and port all read 0 is only a
    /// real entry when caSpecified, cmSpecified and portSpecified are true; the ints alone cannot
    /// tell 0 from missing.
    /// </summary>
    public int ca {
        get {
            return this.caField;
        }
        set {
            this.caField = value;
        }
    }

    /// <summary>
    /// Set by XmlSerializer when the ca element is read; code building a record to serialize must
    /// set it itself.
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

    /// <summary>
    /// Serialized under the rule that applies to ca and cm, so it is omitted unless portSpecified
    /// is true.
    /// </summary>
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

    /// <summary>
    /// As in the other records, nothing ties this total to the separate read and write counts.
    /// </summary>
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

/// <summary>
/// Per-disk record in which most counts are longs with Specified flags, unlike the string counters
/// of the other records. Only busyTime uses the unbounded string form.
/// </summary>
[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class DiskPerformance {

    /// <summary>
    /// Held as an int with no bound applied here; whatever range the source uses is passed through.
    /// </summary>
    private int busyRateField;

    private bool busyRateFieldSpecified;

    private string busyTimeField;

    private int numberField;

    private bool numberFieldSpecified;

    /// <summary>
    /// Named like the string readBlockCount in the other records but typed long. Code moving values
    /// between a disk record and a port or controller module record must convert between text and
    /// number.
    /// </summary>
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
    /// The one xs:integer string in this record, so it reads null when absent, while the long
    /// counts read 0.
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
    /// Reading readBlockCount without checking readBlockCountSpecified treats an absent element as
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

    /// <summary>
    /// The command counts follow the same Specified rule as the block counts; each flag is
    /// independent, so one count can be present while another is not.
    /// </summary>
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
    /// Stored as a long with its own flag; the class does not derive it from the block or command
    /// counts.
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

/// <summary>
/// Header record for a set of performance data: two string identifiers, a validity flag, an
/// interval and two update times, each value-typed one with its Specified flag.
/// </summary>
[Serializable]
[DebuggerStepThrough()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://performance.bean.edms.storagesystem.fujitsu.com/xsd")]
public class PerformanceHeader {

    private string boxIdField;

    /// <summary>
    /// With dataValidSpecified false, the element is absent and dataValid reads false, the same as
    /// an explicit false. Callers that must tell the two cases apart check the flag.
    /// </summary>
    private bool dataValidField;

    private bool dataValidFieldSpecified;

    private string generationIdField;

    /// <summary>
    /// The class stores intervalTime and the two update times side by side, but it does not check
    /// that latestUpdateTime minus previousUpdateTime matches intervalTime. Any such check is left
    /// to the reader.
    /// </summary>
    private int intervalTimeField;

    private bool intervalTimeFieldSpecified;

    /// <summary>
    /// An absent element and a time of 0 look the same unless latestUpdateTimeSpecified is
    /// consulted.
    /// </summary>
    private long latestUpdateTimeField;

    private bool latestUpdateTimeFieldSpecified;

    private long previousUpdateTimeField;

    private bool previousUpdateTimeFieldSpecified;

    /// <summary>
    /// Written as a nil element when null, so the header always carries a boxId element on output.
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
    /// Kept as an opaque string; nothing here compares it or orders one header against another.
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
/// Handler signature for completion of the storage-system performance get call. It takes the sender
/// and the matching completed-event args and returns nothing, so a handler cannot pass a value back
/// to the raiser.
/// </summary>
public delegate void getStorageSystemPerformanceCompletedEventHandler(object sender, getStorageSystemPerformanceCompletedEventArgs e);

/// <summary>
/// Same pattern for the volume performance call; each delegate names its own args type, so handlers
/// cannot be swapped between calls.
/// </summary>
public delegate void getVolumePerformanceCompletedEventHandler(object sender, getVolumePerformanceCompletedEventArgs e);

/// <summary>
/// Completion handler for the disk performance call, with the disk call's own args type.
/// </summary>
public delegate void getDiskPerformanceCompletedEventHandler(object sender, getDiskPerformanceCompletedEventArgs e);

/// <summary>
/// Completion handler for the port performance call, following the shape of the other five
/// delegates.
/// </summary>
public delegate void getPortPerformanceCompletedEventHandler(object sender, getPortPerformanceCompletedEventArgs e);

/// <summary>
/// Completion handler for the controller module performance call, receiving that call's own args
/// type.
/// </summary>
public delegate void getControllerModulePerformanceCompletedEventHandler(object sender, getControllerModulePerformanceCompletedEventArgs e);

/// <summary>
/// Completion handler for the performance header call, which completes the set of six get-call
/// delegates.
/// </summary>
public delegate void getPerformanceHeaderCompletedEventHandler(object sender, getPerformanceHeaderCompletedEventArgs e);
