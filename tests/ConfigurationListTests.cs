/*
 * Runs each configuration listing cmdlet through the fixture's Run helper and checks what it
 * writes for array A. The fields under test are joined with '|' into one string, so a single
 * assertion shows every mismatch at once. Rows is shared by the list checks: it rejects any row of
 * array X and keeps array A's rows in the order they were written. Capacities are compared as the
 * formatted strings the cmdlets produce, so two decimal places and blank text for an unknown value
 * are part of what is checked.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static CmdLetTest.Tests.StorageServiceFixture;

namespace CmdLetTest.Tests
{
    /// <summary>
    /// The configuration cmdlets, against array A of tests/data/arrays.xml. Array X is not managed
    /// ("Error"), so no cmdlet but Get-StorageSystemList writes anything of it.
    /// </summary>
    [Collection("storage service")]
    public class ConfigurationListTests
    {
        /// <summary>
        /// Fails if any written object belongs to array X, then keeps those whose name begins with
        /// the bracketed array name and maps each to its row text. For the default "A" the prefix
        /// is "[A]". The written order is kept, so the caller's Assert.Equal checks the order too.
        /// </summary>
        private static IEnumerable<string> Rows<T>(List<T> written, System.Func<T, string> name, System.Func<T, string> row, string array = "A")
        {
            Assert.DoesNotContain(written, w => name(w).StartsWith("[X]"));
            // The prefix includes the brackets, so a name such as "[AB] ..." is never counted as
            // one of array A's rows.
            return written.Where(w => name(w).StartsWith("[" + array + "]")).Select(row);
        }

        [Fact]
        public void GetCAListWritesTheChannelAdapters()
        {
            // Both of A's adapters are expected. Each row names its controller module, which is
            // the adapter's object name without its CA part.
            List<CA> written = Run<CA>(new GetCAList.GetCA());
            Assert.Equal(new[] { "[A] CM#0 CA#1|Normal|FC|[A] CM#0", "[A] CM#1 CA#0|Normal|iSCSI|[A] CM#1" },
                Rows(written, c => c.ObjectName, c => string.Join("|", c.ObjectName, c.State, c.Type, c.CMName)));
        }

        [Fact]
        public void GetCMListWritesTheControllerModules()
        {
            // CM#1 is still listed although its state is Error. StorageName is the bare array
            // name, without brackets.
            List<CM> written = Run<CM>(new GetCMList.GetCMList());
            Assert.Equal(new[] { "[A] CM#0|Normal|A", "[A] CM#1|Error|A" },
                Rows(written, c => c.ObjectName, c => string.Join("|", c.ObjectName, c.State, c.StorageName)));
        }

        [Fact]
        public void GetPortListWritesThePorts()
        {
            // A port row carries its adapter's name, which is the port's object name without its
            // Port part. The second port is listed although its state is Error.
            List<Port> written = Run<Port>(new GetPortList.GetPort());
            Assert.Equal(new[] { "[A] CM#0 CA#1 Port#0|Normal|FC|CA|[A] CM#0 CA#1", "[A] CM#1 CA#0 Port#3|Error|FC|CA|[A] CM#1 CA#0" },
                Rows(written, p => p.ObjectName, p => string.Join("|", p.ObjectName, p.State, p.Type, p.Mode, p.CAName)));
        }

        [Fact]
        public void GetFTRPListWritesThePoolsWithCapacitiesInGB()
        {
            // Single fails if the pool is missing or written twice, so this lookup also checks
            // that names are unique.
            FTRP pool = Run<FTRP>(new GetFTRPList.GetFTRPList()).Single(p => p.ObjectName == "[A] FW");
            // The rate 97.66 beside capacities 1.00 and 0.98 shows the rate is expected from the
            // unrounded capacities: 0.98 / 1.00 would give 98.00.
            Assert.Equal("0|Normal|Flexible Tier Pool|1.00|0.98|97.66|Warning|A",
                string.Join("|", pool.Number, pool.State, pool.Type, pool.TotalCap, pool.UsedCap, pool.UsedRate, pool.AlarmState, pool.StorageName));
        }

        [Fact]
        public void GetFTSPListWritesTheSubPoolsWithTheirPool()
        {
            List<FTSP> written = Run<FTSP>(new GetFTSPList.GetFTSPList());
            FTSP subPool = written.Single(s => s.ObjectName == "[A] FW S0");
            // Here the rounded figures agree: 0.50 of 2.00 is 25.00 %. The last field names the
            // parent pool in the same bracketed form as the pool's own object name.
            Assert.Equal("0|0|Normal|2.00|0.50|25.00|[A] FW",
                string.Join("|", subPool.PoolNumber, subPool.SubPoolNumber, subPool.State, subPool.TotalCap, subPool.UsedCap, subPool.UsedRate, subPool.FTRPName));
            // This check does not go through Rows, so the absence of array X is asserted here
            // directly.
            Assert.DoesNotContain(written, s => s.ObjectName.StartsWith("[X]"));
        }

        [Fact]
        public void GetTPPListWritesThePoolsWithCapacitiesInGB()
        {
            TPP pool = Run<TPP>(new GetTPPList.GetTppPoolList()).Single(p => p.ObjectName == "[A] TN");
            // Used 1.00 of 4.00 gives the rate 25.00, and the pool's alarm state is Normal.
            Assert.Equal("2|Normal|Thin Provisioning Pool|4.00|1.00|25.00|Normal|A",
                string.Join("|", pool.Number, pool.State, pool.Type, pool.TotalCap, pool.UsedCap, pool.UsedRate, pool.AlarmState, pool.StorageName));
        }

        [Fact]
        public void GetRGLUNListWritesTheRAIDVolumesWithTheirRAIDGroups()
        {
            List<RGLUN> written = Run<RGLUN>(new GetRGLUNList.GetRGLUNList());
            // R1 is listed although its capacity is unknown; only its figures go blank, as
            // UnknownCapacitiesGiveBlankFigures checks.
            Assert.Equal(new[] { "[A] R0", "[A] R1" }, Rows(written, v => v.ObjectName, v => v.ObjectName));
            RGLUN volume = written.Single(v => v.ObjectName == "[A] R0");
            // A RAID volume gives no used capacity or rate, so both fields are empty. RGName is a
            // list, here two RAID groups joined with commas, so a volume that spans groups shows
            // each of them.
            Assert.Equal("0|Available|Standard|2.00|Disable|UID-0|||[A] RG0,[A] RG1",
                string.Join("|", volume.Number, volume.State, volume.Type, volume.TotalCap, volume.ExtremeCache, volume.UID, volume.UsedCap, volume.UsedRate, string.Join(",", volume.RGName)));
        }

        [Fact]
        public void GetTPPLUNListWritesTheTPPVolumesWithTheirPools()
        {
            List<TPPLUN> written = Run<TPPLUN>(new GetTPPLUNList.GetTPPLUNList());
            Assert.Equal(new[] { "[A] T0", "[A] T1" }, Rows(written, v => v.ObjectName, v => v.ObjectName));
            TPPLUN volume = written.Single(v => v.ObjectName == "[A] T0");
            // Unlike a RAID volume, a TPP volume has used figures: 1.00 of 4.00 gives 25.00. Its
            // pool list is joined with commas in the same way as RGName.
            Assert.Equal("1|Available|TPV|Disable|UID-1|4.00|1.00|25.00|[A] TW|A",
                string.Join("|", volume.Number, volume.State, volume.Type, volume.ExtremeCache, volume.UID, volume.TotalCap, volume.UsedCap, volume.UsedRate, string.Join(",", volume.TPPName), volume.StorageName));
        }

        [Fact]
        public void GetUnassignedDiskListWritesTheDisksInNoRAIDGroup()
        {
            List<UnassignedDisk> written = Run<UnassignedDisk>(new GetUnassignedDiskList.GetUnassignedDiskList());
            // Only disks in no RAID group appear, and a Broken disk is still listed. The SSD's
            // speed is written as "-", while the SAS disk gives a figure.
            Assert.Equal(new[] { "[A] Enclosure#0 Slot#2|Present|SSD|400GB|-|A", "[A] Enclosure#1 Slot#5|Broken|SAS|600GB|15000|A" },
                Rows(written, d => d.ObjectName, d => string.Join("|", d.ObjectName, d.State, d.Type, d.DiskSize, d.Speed, d.StorageName)));
        }

        [Fact]
        public void GetStorageSystemListSummarisesEveryArray()
        {
            List<RTMCore.StorageInfo> written = Run<RTMCore.StorageInfo>(new GetStorageSystemList.GetStorageSystemList());
            // Every array is written, in this order, including X, which the other listing cmdlets
            // leave out.
            Assert.Equal(new[] { "A", "N", "G", "Z", "X" }, written.Select(s => s.StorageName));
            RTMCore.StorageInfo a = written[0];
            // Of A's four disks, two have motorStatus 0.
            Assert.Equal("192.0.2.1|P-A|SN-A|BOX-A|Normal|V1|https://192.0.2.1/|OK|4|2|1000|2|5",
                string.Join("|", a.IPAddress, a.ProductID, a.SerialNumber, a.BoxID, a.State, a.FirmwareVersion, a.ControlURL, a.ManagementState, a.Disks, a.OperationDisks, a.PerformanceCounter, a.CMS, a.LUNS));
            // N's counter reads 0.00 rather than being left out, although N has no performance
            // header.
            Assert.Equal("0.00", written[1].PerformanceCounter);
            // X is reported with the management state Error instead of being dropped.
            Assert.Equal("Error", written[4].ManagementState);
        }

        [Fact]
        public void UnknownCapacitiesGiveBlankFigures()
        {
            FTRP pool = Run<FTRP>(new GetFTRPList.GetFTRPList()).Single(p => p.ObjectName == "[A] FU");
            // A pool of unknown capacity gives empty strings for all three figures and "-" as its
            // alarm state, not Normal.
            Assert.Equal("|||-", string.Join("|", pool.TotalCap, pool.UsedCap, pool.UsedRate, pool.AlarmState));
            FTSP subPool = Run<FTSP>(new GetFTSPList.GetFTSPList()).Single(s => s.ObjectName == "[A] FU S1");
            Assert.Equal("||", string.Join("|", subPool.TotalCap, subPool.UsedCap, subPool.UsedRate));
            List<TPP> tpps = Run<TPP>(new GetTPPList.GetTppPoolList());
            TPP tpp = tpps.Single(p => p.ObjectName == "[A] TU");
            Assert.Equal("|||-", string.Join("|", tpp.TotalCap, tpp.UsedCap, tpp.UsedRate, tpp.AlarmState));
            // TZ's total is zero, so it has no rate either, and the pools after it are still listed.
            TPP zero = tpps.Single(p => p.ObjectName == "[A] TZ");
            // Finding TZ, and the other pools, shows that a zero total neither throws nor cuts the
            // list short. Its alarm state falls back to "-", as for a pool of unknown capacity.
            Assert.Equal("|||-", string.Join("|", zero.TotalCap, zero.UsedCap, zero.UsedRate, zero.AlarmState));
            TPPLUN tppVolume = Run<TPPLUN>(new GetTPPLUNList.GetTPPLUNList()).Single(v => v.ObjectName == "[A] T1");
            // A TPP volume of unknown capacity blanks all three of its figures.
            Assert.Equal("||", string.Join("|", tppVolume.TotalCap, tppVolume.UsedCap, tppVolume.UsedRate));
            RGLUN raidVolume = Run<RGLUN>(new GetRGLUNList.GetRGLUNList()).Single(v => v.ObjectName == "[A] R1");
            // A RAID volume has only a total, and that total is blank when it is unknown.
            Assert.Equal("", raidVolume.TotalCap);
        }

        [Fact]
        public void AlarmStateIsWarningOrCautionOnlyAboveItsThreshold()
        {
            // FW is at 97.66 %, FC at exactly its warning threshold of 80 %, FN at 10 %.
            List<FTRP> ftrps = Run<FTRP>(new GetFTRPList.GetFTRPList());
            // FC sits exactly at 80 % and gets Caution, so Warning needs a rate strictly above the
            // warning threshold.
            Assert.Equal(new[] { "Warning", "Caution", "Normal" },
                new[] { "[A] FW", "[A] FC", "[A] FN" }.Select(n => ftrps.Single(p => p.ObjectName == n).AlarmState));
            // TW is at 100 %, TC at 75 % (above 70, below 90), TN at 25 %.
            List<TPP> tpps = Run<TPP>(new GetTPPList.GetTppPoolList());
            // Thin provisioning pools are expected to give the same three states, but against
            // their own thresholds, which differ from the FTRP ones.
            Assert.Equal(new[] { "Warning", "Caution", "Normal" },
                new[] { "[A] TW", "[A] TC", "[A] TN" }.Select(n => tpps.Single(p => p.ObjectName == n).AlarmState));
        }
    }
}
