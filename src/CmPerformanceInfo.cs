/// <summary>
/// Holds one record of named measurements, each kept as a string that its property returns exactly
/// as it was set, with no parsing, conversion, validation or cross-checking between related values.
/// </summary>
class CmPerformanceInfo
{
    /// <summary>
    /// Every field stays null until its property is assigned, so readers must handle null as well
    /// as text that may not parse as a number.
    /// </summary>
    string _ObjectName;
    string _StorageName;
    string _ReadIOPS;
    string _WriteIOPS;
    /// <summary>
    /// TotalIOPS is stored on its own and is never derived from ReadIOPS and WriteIOPS, so the
    /// three can disagree if callers set them inconsistently.
    /// </summary>
    string _TotalIOPS;
    string _OtherIOPS;
    string _ReadThroughput;
    string _WriteThroughput;
    /// <summary>
    /// TotalThroughput, like the other totals, is never computed from the read and write figures
    /// here.
    /// </summary>
    string _TotalThroughput;
    string _ReadCacheHitResponseTime;
    string _WriteCacheHitResponseTime;
    string _ReadResponseTime;
    string _WriteResponseTime;
    string _TotalResponseTime;
    /// <summary>
    /// The ratios are plain text, so no numeric range or format is enforced on them.
    /// </summary>
    string _ReadCacheHitRatio;
    string _WriteCacheHitRatio;
    string _CPUUsedRatio;
    string _CopyRemainCount;

    public string ObjectName
    {
        get { return _ObjectName; }
        set { _ObjectName = value; }
    }
    public string StorageName
    {
        get { return _StorageName; }
        set { _StorageName = value; }
    }
    public string ReadIOPS
    {
        get { return _ReadIOPS; }
        set { _ReadIOPS = value; }
    }
    public string WriteIOPS
    {
        get { return _WriteIOPS; }
        set { _WriteIOPS = value; }
    }
    public string TotalIOPS
    {
        get { return _TotalIOPS; }
        set { _TotalIOPS = value; }
    }
    public string OtherIOPS
    {
        get { return _OtherIOPS; }
        set { _OtherIOPS = value; }
    }
    public string ReadThroughput
    {
        get { return _ReadThroughput; }
        set { _ReadThroughput = value; }
    }
    public string WriteThroughput
    {
        get { return _WriteThroughput; }
        set { _WriteThroughput = value; }
    }
    public string TotalThroughput
    {
        get { return _TotalThroughput; }
        set { _TotalThroughput = value; }
    }
    public string ReadCacheHitResponseTime
    {
        get { return _ReadCacheHitResponseTime; }
        set { _ReadCacheHitResponseTime = value; }
    }
    public string WriteCacheHitResponseTime
    {
        get { return _WriteCacheHitResponseTime; }
        set { _WriteCacheHitResponseTime = value; }
    }
    public string ReadResponseTime
    {
        get { return _ReadResponseTime; }
        set { _ReadResponseTime = value; }
    }
    public string WriteResponseTime
    {
        get { return _WriteResponseTime; }
        set { _WriteResponseTime = value; }
    }
    public string TotalResponseTime
    {
        get { return _TotalResponseTime; }
        set { _TotalResponseTime = value; }
    }
    public string ReadCacheHitRatio
    {
        get { return _ReadCacheHitRatio; }
        set { _ReadCacheHitRatio = value; }
    }
    public string WriteCacheHitRatio
    {
        get { return _WriteCacheHitRatio; }
        set { _WriteCacheHitRatio = value; }
    }
    public string CPUUsedRatio
    {
        get { return _CPUUsedRatio; }
        set { _CPUUsedRatio = value; }
    }
    /// <summary>
    /// CopyRemainCount is text too, so nothing guarantees it holds a whole number.
    /// </summary>
    public string CopyRemainCount
    {
        get { return _CopyRemainCount; }
        set { _CopyRemainCount = value; }
    }
}
