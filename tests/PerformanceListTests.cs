/*
 * Runs each performance cmdlet against the fixture's arrays and compares its figures as formatted
 * text. Every counter row of array A is set up to give the same fourteen figures, so one Rates and
 * one Times string serve the CM, port, volume and storage checks alike. RowsOf gathers one array's
 * rows from all seven cmdlets into a dictionary keyed by kind and name. That lets the edge-case
 * checks compare an array's whole output at once: N and G must give rows of zeros, Z zero rates
 * but ordinary times, and X no row but the storage row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Xunit;
using static CmdLetTest.Tests.StorageServiceFixture;

namespace CmdLetTest.Tests
{
    /// <summary>
    /// The performance cmdlets. Array A's counters cover 10 s; N has no performance header, G a
    /// header whose generation has no counters, Z a zero interval, and X is not managed.
    /// </summary>
    [Collection("storage service")]
    public class PerformanceListTests
    {
        // The figures that every counter row of tests/data/arrays.xml gives over 10 s: IOPS,
        // throughput in MB/s, then response times and cache hit ratios.
        private const string Rates = "100.00|50.00|150.00|10.00|1.00|0.50|1.50";
        /// <summary>
        /// The seven figures that follow the rates. The total response time 3.33 is the
        /// IOPS-weighted mean of the read and write times: (100 × 3.00 + 50 × 4.00) / 150. In
        /// Rates, the totals are the sums of read and write: 100 + 50 = 150 IOPS and 1.00 + 0.50 =
        /// 1.50 MB/s. AZeroIntervalGivesZeroRates expects these seven figures even when the
        /// interval is zero.
        /// </summary>
        private const string Times = "20.00|3.00|3.00|4.00|3.33|25.00|100.00";

        /// <summary>
        /// All four Figures overloads join the same fourteen properties in the same order, seven
        /// rates then seven times and ratios. That way one expected string fits every kind of row.
        /// </summary>
        private static string Figures(CmPerformanceInfo c)
        {
            return string.Join("|", c.ReadIOPS, c.WriteIOPS, c.TotalIOPS, c.OtherIOPS, c.ReadThroughput, c.WriteThroughput, c.TotalThroughput,
                c.ReadCacheHitResponseTime, c.WriteCacheHitResponseTime, c.ReadResponseTime, c.WriteResponseTime, c.TotalResponseTime, c.ReadCacheHitRatio, c.WriteCacheHitRatio);
        }

        private static string Figures(VolumePerformInfo v)
        {
            return string.Join("|", v.ReadIOPS, v.WriteIOPS, v.TotalIOPS, v.OtherIOPS, v.ReadThroughput, v.WriteThroughput, v.TotalThroughput,
                v.ReadCacheHitResponseTime, v.WriteCacheHitResponseTime, v.ReadResponseTime, v.WriteResponseTime, v.TotalResponseTime, v.ReadCacheHitRatio, v.WriteCacheHitRatio);
        }

        private static string Figures(GetPortPerformList.PortPerform p)
        {
            return string.Join("|", p.ReadIOPS, p.WriteIOPS, p.TotalIOPS, p.OtherIOPS, p.ReadThroughput, p.WriteThroughput, p.TotalThroughput,
                p.ReadCacheHitResponseTime, p.WriteCacheHitResponseTime, p.ReadResponseTime, p.WriteResponseTime, p.TotalResponseTime, p.ReadCacheHitRatio, p.WriteCacheHitRatio);
        }

        private static string Figures(StoragePerformanceInfo s)
        {
            return string.Join("|", s.ReadIOPS, s.WriteIOPS, s.TotalIOPS, s.OtherIOPS, s.ReadThroughput, s.WriteThroughput, s.TotalThroughput,
                s.ReadCacheHitResponseTime, s.WriteCacheHitResponseTime, s.ReadResponseTime, s.WriteResponseTime, s.TotalResponseTime, s.ReadCacheHitRatio, s.WriteCacheHitRatio);
        }

        /// <summary>The rows that one array gives in each performance cmdlet, by name, as text.</summary>
        private static Dictionary<string, string> RowsOf(string array)
        {
            // The bracketed prefix picks this array's object names. The storage row is matched on
            // the bare name instead, since StorageName has no brackets.
            string prefix = "[" + array + "]";
            // Dictionary.Add throws on a repeated key, so a cmdlet that writes the same object
            // twice fails here.
            Dictionary<string, string> rows = new Dictionary<string, string>();
            foreach (CmPerformanceInfo c in Run<CmPerformanceInfo>(new GetCmPerformList.GetCmPerformList()).Where(c => c.ObjectName.StartsWith(prefix)))
            {
                // Each key starts with the row's kind, so a CM, a disk, a port and a volume never
                // clash. A CM row appends CPU usage and copy remain count to the fourteen figures.
                rows.Add("CM " + c.ObjectName, Figures(c) + "|" + c.CPUUsedRatio + "|" + c.CopyRemainCount);
            }
            // Disk rows are matched on DiskName and carry only a busy ratio.
            foreach (DiskPerformInfo d in Run<DiskPerformInfo>(new GetFTRPDiskPerformList.GetFTRPDiskPerformList()).Where(d => d.DiskName.StartsWith(prefix)))
            {
                rows.Add("Disk " + d.DiskName, d.UsedRatio);
            }
            foreach (GetPortPerformList.PortPerform p in Run<GetPortPerformList.PortPerform>(new GetPortPerformList.GetPortPerformList()).Where(p => p.ObjectName.StartsWith(prefix)))
            {
                rows.Add("Port " + p.ObjectName, Figures(p));
            }
            // All three volume cmdlets write VolumePerformInfo, so one loop runs them alike and
            // tells them apart by the cmdlet's namespace.
            Cmdlet[] volumeCmdlets = { new GetFTRPLUNPerformList.GetFTRPLUNPerformList(), new GetRGLUNPerformList.GetRGLUNPerformList(), new GetTPPLUNPerformList.GetTPPLUNPerformList() };
            foreach (Cmdlet cmdlet in volumeCmdlets)
            {
                foreach (VolumePerformInfo v in Run<VolumePerformInfo>(cmdlet).Where(v => v.VolumeName.StartsWith(prefix)))
                {
                    // The namespace, such as GetRGLUNPerformList, becomes the key's kind. This
                    // keeps volumes of the same name from different cmdlets apart.
                    rows.Add(cmdlet.GetType().Namespace + " " + v.VolumeName, Figures(v));
                }
            }
            // Matched with == on the array name, so an array named AB is not read as A.
            foreach (StoragePerformanceInfo s in Run<StoragePerformanceInfo>(new GetStorageSystemPerformList.GetStoragePerformList()).Where(s => s.StorageName == array))
            {
                // The storage row adds power consumption, temperature and CPU usage after the
                // fourteen figures.
                rows.Add("Storage " + s.StorageName, Figures(s) + "|" + s.PowerConsumption + "|" + s.Temperature + "|" + s.CPUUsedRatio);
            }
            return rows;
        }

        [Fact]
        public void GetCmPerformListWritesEachControllerModulesRates()
        {
            CmPerformanceInfo cm = Run<CmPerformanceInfo>(new GetCmPerformList.GetCmPerformList()).Single(c => c.ObjectName == "[A] CM#0");
            // After the fourteen shared figures, the CM row ends with CPUUsedRatio 60.00 and
            // CopyRemainCount 2.00.
            Assert.Equal("A|" + Rates + "|" + Times + "|60.00|2.00", cm.StorageName + "|" + Figures(cm) + "|" + cm.CPUUsedRatio + "|" + cm.CopyRemainCount);
        }

        [Fact]
        public void GetFTRPDiskPerformListWritesTheBusyRatioOfSubPoolDisks()
        {
            // Disk 1 is in RAID group 1 of sub-pool 0; disk 0's RAID group is in no sub-pool.
            List<DiskPerformInfo> written = Run<DiskPerformInfo>(new GetFTRPDiskPerformList.GetFTRPDiskPerformList());
            // Only the sub-pool disk appears, with a busy ratio of 50.00.
            Assert.Equal(new[] { "[A] Enclosure#0 Slot#1 50.00" }, written.Where(d => d.DiskName.StartsWith("[A]")).Select(d => d.DiskName + " " + d.UsedRatio));
        }

        [Fact]
        public void GetFTRPLUNPerformListWritesTheFTRPVolumes()
        {
            List<VolumePerformInfo> written = Run<VolumePerformInfo>(new GetFTRPLUNPerformList.GetFTRPLUNPerformList());
            Assert.Equal(new[] { "[A] F0|" + Rates + "|" + Times }, written.Where(v => v.VolumeName.StartsWith("[A]")).Select(v => v.VolumeName + "|" + Figures(v)));
        }

        [Fact]
        public void GetPortPerformListWritesEachPortsRates()
        {
            List<GetPortPerformList.PortPerform> written = Run<GetPortPerformList.PortPerform>(new GetPortPerformList.GetPortPerformList());
            // Each port row carries its adapter's name between the object name and the figures.
            Assert.Equal(new[] { "[A] CM#0 CA#1 Port#0|[A] CM#0 CA#1|" + Rates + "|" + Times },
                written.Where(p => p.ObjectName.StartsWith("[A]")).Select(p => p.ObjectName + "|" + p.CAName + "|" + Figures(p)));
        }

        [Fact]
        public void GetRGLUNPerformListWritesTheRAIDVolumes()
        {
            // R1 has no counters, so it has no row.
            List<VolumePerformInfo> written = Run<VolumePerformInfo>(new GetRGLUNPerformList.GetRGLUNPerformList());
            Assert.Equal(new[] { "[A] R0|" + Rates + "|" + Times }, written.Where(v => v.VolumeName.StartsWith("[A]")).Select(v => v.VolumeName + "|" + Figures(v)));
        }

        [Fact]
        public void GetTPPLUNPerformListWritesTheTPPVolumes()
        {
            // T1 has no counters, so it has no row.
            List<VolumePerformInfo> written = Run<VolumePerformInfo>(new GetTPPLUNPerformList.GetTPPLUNPerformList());
            Assert.Equal(new[] { "[A] T0|" + Rates + "|" + Times }, written.Where(v => v.VolumeName.StartsWith("[A]")).Select(v => v.VolumeName + "|" + Figures(v)));
        }

        [Fact]
        public void GetStoragePerformListWritesEachArraysRatesPowerAndTemperature()
        {
            StoragePerformanceInfo storage = Run<StoragePerformanceInfo>(new GetStorageSystemPerformList.GetStoragePerformList()).Single(s => s.StorageName == "A");
            // Following the fourteen figures, 300.00, 25.00 and 60.00 are power consumption,
            // temperature and CPU usage, in the order they are joined here.
            Assert.Equal(Rates + "|" + Times + "|300.00|25.00|60.00", Figures(storage) + "|" + storage.PowerConsumption + "|" + storage.Temperature + "|" + storage.CPUUsedRatio);
        }

        [Theory]
        [InlineData("N")]
        [InlineData("G")]
        public void NoHeaderOrNoCountersGiveZeroRows(string array)
        {
            // Fourteen zeros stand for the shared figures. A CM row then adds two more zeros, a
            // storage row three, and a disk row has only its ratio.
            string zeros = string.Join("|", Enumerable.Repeat("0.00", 14));
            // The whole dictionary is compared. So an array with no header, or with a header but
            // no counters, must still give exactly one zero row per object and drop none.
            Assert.Equal(new Dictionary<string, string>
            {
                ["CM [" + array + "] CM#0"] = zeros + "|0.00|0.00",
                ["Disk [" + array + "] Enclosure#0 Slot#3"] = "0.00",
                ["Port [" + array + "] CM#0 CA#0 Port#0"] = zeros,
                ["GetFTRPLUNPerformList [" + array + "] NF"] = zeros,
                ["GetRGLUNPerformList [" + array + "] NR"] = zeros,
                ["GetTPPLUNPerformList [" + array + "] NT"] = zeros,
                ["Storage " + array] = zeros + "|0.00|0.00|0.00",
            }, RowsOf(array));
        }

        [Fact]
        public void AZeroIntervalGivesZeroRates()
        {
            // Seven zeros cover only the rates: with a zero interval the per-second figures become
            // 0.00, while the times and ratios keep the values in Times.
            string zeros = string.Join("|", Enumerable.Repeat("0.00", 7));
            Dictionary<string, string> rows = RowsOf("Z");
            // One row from each of the seven cmdlets: CM, disk, port, three volume kinds and
            // storage.
            Assert.Equal(7, rows.Count);
            // The disk row has no rates or times, so it is checked on its own.
            Assert.All(rows.Where(r => !r.Key.StartsWith("Disk")), r => Assert.StartsWith(zeros + "|" + Times, r.Value));
            // The busy ratio also falls to 0.00 with a zero interval.
            Assert.Equal("0.00", rows["Disk [Z] Enclosure#0 Slot#1"]);
        }

        [Fact]
        public void NotManagedArraysAreSkipped()
        {
            // Any row of X other than a storage row fails here. Whether that storage row is
            // present is not checked.
            Assert.DoesNotContain(RowsOf("X").Keys, k => !k.StartsWith("Storage"));
        }
    }
}
