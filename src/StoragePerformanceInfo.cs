/// <summary>
/// Holds one set of performance readings for a storage device as plain strings: IOPS, throughput,
/// response times, cache hit ratios, power, temperature and controller CPU use. Each value sits in
/// a private field that is reached only through a matching get/set property, which stores and
/// returns it unchanged, with no parsing, unit conversion or range check. The fields share no
/// state, so totals are never computed from their read and write parts and must be set separately.
/// A property that is never set returns null, and properties can be set in any order.
/// </summary>
class StoragePerformanceInfo
    {
        /// <summary>
        /// 存储名
        /// </summary>
        private string storageName;
        /// <summary>
        /// 磁盘读
        /// </summary>
        private string readIOPS;
        /// <summary>
        /// 磁盘写
        /// </summary>
        private string writeIOPS;
        /// <summary>
        /// 磁盘IO每秒次数 (以IO次数为单位)
        /// </summary>
        private string totalIOPS;
        /// <summary>
        /// 磁盘IO每秒次数(其他复合IO)
        /// </summary>
        private string otherIOPS;
        /// <summary>
        /// 磁盘读IO吞吐量或带宽（KByte/s）
        /// </summary>
        private string readThroughput;
        /// <summary>
        /// 磁盘写IO吞吐量或带宽（KByte/s）
        /// </summary>
        private string writeThroughput;
        /// <summary>
        /// 磁盘总IO吞吐量或带宽（KBytes/s）
        /// </summary>
        private string totalThroughput;
        /// <summary>
        /// 读命中响应时间（ms）
        /// </summary>
        private string readCacheHitResponseTime;
        /// <summary>
        /// 写命中响应时
        /// </summary>
        private string writeCacheHitResponseTime;
        /// <summary>
        /// 读响应时间（ms）
        /// </summary>
        private string readResponseTime;
        /// <summary>
        /// 写响应时间（ms）
        /// </summary>
        private string writeResponseTime;
        /// <summary>
        /// 总响应时间（ms）
        /// </summary>
        private string totalResponseTime;
        /// <summary>
        /// 读命中率（%）
        /// </summary>
        private string readCacheHitRatio;
        /// <summary>
        /// 写命中率（%）
        /// </summary>
        private string writeCacheHitRatio;
        /// <summary>
        /// 能耗（W）
        /// </summary>
        private string powerConsumption;
        /// <summary>
        /// 存储设备工作温度（°C）
        /// </summary>
        private string temperature;
        /// <summary>
        /// 控制器CPU利用率（%）
        /// </summary>
        private string cpuUsedRatio;

        /// <summary>
        /// Labels which storage the readings belong to. Any string is accepted, including an empty
        /// one.
        /// </summary>
        public string StorageName
        {
            get
            {
                return this.storageName;
            }

            set
            {
                // Stores the value as given, so assigning null clears the name.
                this.storageName = value;
            }
        }

        /// <summary>
        /// Read rate kept as text. A caller must parse it before doing arithmetic, because the
        /// setter keeps whatever formatting it is given.
        /// </summary>
        public string ReadIOPS
        {
            get
            {
                return this.readIOPS;
            }

            set
            {
                this.readIOPS = value;
            }
        }

        public string WriteIOPS
        {
            get
            {
                return this.writeIOPS;
            }

            set
            {
                this.writeIOPS = value;
            }
        }

        /// <summary>
        /// Not derived from the read and write rates. After setting ReadIOPS to "100" and WriteIOPS
        /// to "50", TotalIOPS stays null until it is set, and it need not equal their sum.
        /// </summary>
        public string TotalIOPS
        {
            get
            {
                return this.totalIOPS;
            }

            set
            {
                this.totalIOPS = value;
            }
        }

        /// <summary>
        /// Set separately like the other IOPS values. Nothing links it to the total.
        /// </summary>
        public string OtherIOPS
        {
            get
            {
                return this.otherIOPS;
            }

            set
            {
                this.otherIOPS = value;
            }
        }

        /// <summary>
        /// Kept as text, so readings must be converted before they are compared. As strings, "900"
        /// sorts after "1200".
        /// </summary>
        public string ReadThroughput
        {
            get
            {
                return this.readThroughput;
            }

            set
            {
                this.readThroughput = value;
            }
        }

        public string WriteThroughput
        {
            get
            {
                return this.writeThroughput;
            }

            set
            {
                this.writeThroughput = value;
            }
        }

        /// <summary>
        /// Set independently of ReadThroughput and WriteThroughput, so it is not summed from them.
        /// </summary>
        public string TotalThroughput
        {
            get
            {
                return this.totalThroughput;
            }

            set
            {
                this.totalThroughput = value;
            }
        }

        /// <summary>
        /// Stored exactly as given. Callers must agree on the unit themselves, because the string
        /// carries none.
        /// </summary>
        public string ReadCacheHitResponseTime
        {
            get
            {
                return this.readCacheHitResponseTime;
            }

            set
            {
                this.readCacheHitResponseTime = value;
            }
        }

        public string WriteCacheHitResponseTime
        {
            get
            {
                return this.writeCacheHitResponseTime;
            }

            set
            {
                this.writeCacheHitResponseTime = value;
            }
        }

        public string ReadResponseTime
        {
            get
            {
                return this.readResponseTime;
            }

            set
            {
                this.readResponseTime = value;
            }
        }

        public string WriteResponseTime
        {
            get
            {
                return this.writeResponseTime;
            }

            set
            {
                this.writeResponseTime = value;
            }
        }

        /// <summary>
        /// Set on its own. It is not an average or a sum of the read and write response times.
        /// </summary>
        public string TotalResponseTime
        {
            get
            {
                return this.totalResponseTime;
            }

            set
            {
                this.totalResponseTime = value;
            }
        }

        /// <summary>
        /// Percentage kept as text with no bounds check. A value such as "150" is stored without
        /// complaint.
        /// </summary>
        public string ReadCacheHitRatio
        {
            get
            {
                return this.readCacheHitRatio;
            }

            set
            {
                this.readCacheHitRatio = value;
            }
        }

        public string WriteCacheHitRatio
        {
            get
            {
                return this.writeCacheHitRatio;
            }

            set
            {
                this.writeCacheHitRatio = value;
            }
        }

        /// <summary>
        /// Stored as given, with no conversion between units.
        /// </summary>
        public string PowerConsumption
        {
            get
            {
                return this.powerConsumption;
            }

            set
            {
                this.powerConsumption = value;
            }
        }

        /// <summary>
        /// Any text is accepted. A caller that reads it must parse it and handle a null or
        /// non-numeric value.
        /// </summary>
        public string Temperature
        {
            get
            {
                return this.temperature;
            }

            set
            {
                this.temperature = value;
            }
        }

        /// <summary>
        /// Works like the cache hit ratios: the text is stored unchecked, so values are not kept
        /// within a 0 to 100 range.
        /// </summary>
        public string CPUUsedRatio
        {
            get
            {
                return this.cpuUsedRatio;
            }

            set
            {
                this.cpuUsedRatio = value;
            }
        }
    }
