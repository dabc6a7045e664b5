using System;
using System.Xml.Serialization;
using System.Management.Automation;
using System.Xml;

/// <summary>
/// Carries one tiered pool's settings as read from the XML service. The namespace must match the
/// service's schema exactly, or the serializer binds no elements and every member keeps its
/// default.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://configuration.bean.edms.storagesystem.fujitsu.com/xsd")]
public class FlexibleTierPoolConfig {
    
    private int attentionThreadshouldField;
    
    private bool attentionThreadshouldFieldSpecified;

    private string nameField;

    private int numberField;

    private bool numberFieldSpecified;

    private string operatingStatusField;

    private string statusField;

    private long totalCapacityField;

    private bool totalCapacityFieldSpecified;

    private long usedCapacityField;

    private bool usedCapacityFieldSpecified;

    private int warningThreadshouldField;

    private bool warningThreadshouldFieldSpecified;

    /// <summary>
    /// Property names double as XML element names, so the spelling "Threadshould" must match the
    /// service; renaming it silently leaves the value at 0.
    /// </summary>
    public int attentionThreadshould {
        get {
            return this.attentionThreadshouldField;
        }
        set {
            this.attentionThreadshouldField = value;
        }
    }
    
    /// <summary>
    /// The serializer sets this to true only when the element was present, because an absent int
    /// and a sent 0 both read as 0. When serializing, false omits the element altogether. Check it
    /// before trusting the value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool attentionThreadshouldSpecified {
        get {
            return this.attentionThreadshouldFieldSpecified;
        }
        set {
            this.attentionThreadshouldFieldSpecified = value;
        }
    }

    /// <summary>
    /// A null name is written as an element marked xsi:nil, not left out, and an element marked nil
    /// reads back as null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    /// <summary>
    /// Read numberSpecified before using this, since 0 is also what a missing element yields.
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

    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string operatingStatus {
        get {
            return this.operatingStatusField;
        }
        set {
            this.operatingStatusField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }

    /// <summary>
    /// A long is used here so large capacities do not overflow; totalCapacitySpecified tells a real
    /// 0 from a missing element.
    /// </summary>
    public long totalCapacity {
        get {
            return this.totalCapacityField;
        }
        set {
            this.totalCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalCapacitySpecified {
        get {
            return this.totalCapacityFieldSpecified;
        }
        set {
            this.totalCapacityFieldSpecified = value;
        }
    }

    /// <summary>
    /// Read this together with usedCapacitySpecified; a missing element and a real zero both give
    /// 0.
    /// </summary>
    public long usedCapacity {
        get {
            return this.usedCapacityField;
        }
        set {
            this.usedCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool usedCapacitySpecified {
        get {
            return this.usedCapacityFieldSpecified;
        }
        set {
            this.usedCapacityFieldSpecified = value;
        }
    }

    /// <summary>
    /// Must keep the service's spelling, as attentionThreadshould does;
    /// warningThreadshouldSpecified tells a real 0 from a missing element.
    /// </summary>
    public int warningThreadshould {
        get {
            return this.warningThreadshouldField;
        }
        set {
            this.warningThreadshouldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool warningThreadshouldSpecified {
        get {
            return this.warningThreadshouldFieldSpecified;
        }
        set {
            this.warningThreadshouldFieldSpecified = value;
        }
    }
}

/// <summary>
/// Carries one host-to-volume mapping as read from the XML service; the namespace must match the
/// service's schema exactly, or no elements bind.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://configuration.bean.edms.storagesystem.fujitsu.com/xsd")]
public class AffinityConfig {
    
    private int caNumberField;
    
    private bool caNumberFieldSpecified;

    private int cmNumberField;
    
    private bool cmNumberFieldSpecified;

    private int portNumberField;
    
    private bool portNumberFieldSpecified;

    private string[] uidField;

    private string[] volumeNameField;

    private Nullable<int>[] volumeNumberField;

    /// <summary>
    /// caNumberSpecified, cmNumberSpecified and portNumberSpecified follow the same rule: true only
    /// when the element arrived.
    /// </summary>
    public int caNumber {
        get {
            return this.caNumberField;
        }
        set {
            this.caNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool caNumberSpecified {
        get {
            return this.caNumberFieldSpecified;
        }
        set {
            this.caNumberFieldSpecified = value;
        }
    }

    public int cmNumber {
        get {
            return this.cmNumberField;
        }
        set {
            this.cmNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cmNumberSpecified {
        get {
            return this.cmNumberFieldSpecified;
        }
        set {
            this.cmNumberFieldSpecified = value;
        }
    }

    public int portNumber {
        get {
            return this.portNumberField;
        }
        set {
            this.portNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool portNumberSpecified {
        get {
            return this.portNumberFieldSpecified;
        }
        set {
            this.portNumberFieldSpecified = value;
        }
    }

    /// <summary>
    /// Without a wrapper element, each entry is a repeated uid sibling element. No elements give
    /// null, not an empty array.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("uid", IsNullable=true)]
    public string[] uid {
        get {
            return this.uidField;
        }
        set {
            this.uidField = value;
        }
    }

    /// <summary>
    /// Each name is a repeated sibling element, and one marked nil keeps its slot as a null entry.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("volumeName", IsNullable=true)]
    public string[] volumeName {
        get {
            return this.volumeNameField;
        }
        set {
            this.volumeNameField = value;
        }
    }

    /// <summary>
    /// Nullable entries let a volumeNumber marked nil keep its place as null instead of being
    /// dropped or read as 0.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("volumeNumber", IsNullable=true)]
    public Nullable<int>[] volumeNumber {
        get {
            return this.volumeNumberField;
        }
        set {
            this.volumeNumberField = value;
        }
    }
}

/// <summary>
/// Holds one volume's figures for output. It has no XML attributes, so it is never bound to the
/// service. Every figure is kept as the text given to it, so no unit or number format is applied
/// here, and a figure that is never set stays null.
/// </summary>
class VolumePerformInfo
{
    private string _VolumeName;

    public string VolumeName
    {
        get { return _VolumeName; }
        set { _VolumeName = value; }
    }

    /// <summary>
    /// One volume can carry several pool names here; it stays null until assigned.
    /// </summary>
    private string[] _FTRPName;

    public string[] FTRPName
    {
        get { return _FTRPName; }
        set { _FTRPName = value; }
    }

    /// <summary>
    ///  リードIOPS
    /// </summary>
    private string _ReadIOPS;

    /// <summary>
    /// Like every figure below, this holds a string, so comparing or summing values needs parsing
    /// first.
    /// </summary>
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
    /// This is kept as its own value and is not computed from ReadIOPS and WriteIOPS here.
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

    public string TotalThroughput
    {
        get { return _TotalThroughput; }
        set { _TotalThroughput = value; }
    }

    /// <summary>
    ///  キャッシュヒットリードレスポンスタイム
    /// </summary>
    private string _ReadCacheHitResponseTime;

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

    public string TotalResponseTime
    {
        get { return _TotalResponseTime; }
        set { _TotalResponseTime = value; }
    }

    /// <summary>
    ///リードキャッシュヒットレシオ
    /// </summary>
    private string _ReadCacheHitRatio;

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
