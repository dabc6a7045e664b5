/*
 * Holds one set of performance figures for a named object as plain text. Each public property
 * reads and writes its own private field directly, with no parsing, validation or unit conversion,
 * so any string a caller assigns is returned unchanged. A field that is never set reads back as
 * null.
 */
namespace GetPortPerformList
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and it carries no
    /// behaviour beyond storing values.
    /// </summary>
    class PortPerform
    {
        private string _ObjectName;
        private string _CAName;
        private string _ReadIOPS;
        private string _WriteIOPS;
        private string _TotalIOPS;
        private string _OtherIOPS;
        private string _ReadThroughput;
        private string _WriteThroughput;
        private string _TotalThroughput;
        private string _ReadResponseTime;
        private string _WriteResponseTime;
        private string _TotalResponseTime;
        private string _ReadCacheHitResponseTime;
        private string _WriteCacheHitResponseTime;
        private string _ReadCacheHitRatio;
        private string _WriteCacheHitRatio;
        /// <summary>
        /// ObjectName and CAName are the only text fields that are not figures, so they are what
        /// tells one instance's figures apart from another's.
        /// </summary>
        public string ObjectName
        {
            get { return _ObjectName; }
            set { _ObjectName = value; }
        }
        public string CAName
        {
            get { return _CAName; }
            set { _CAName = value; }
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
        /// <summary>
        /// The total is stored, not computed from the read and write counts, so whoever fills the
        /// instance must keep the three consistent.
        /// </summary>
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
        /// <summary>
        /// Response times, like the other figures, carry no unit here; any unit comes from whoever
        /// sets them.
        /// </summary>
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
        /// <summary>
        /// Ratios are text, so they must be parsed before comparing: as strings, "100" sorts before
        /// "95" because '1' comes before '9'.
        /// </summary>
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
    }
}
