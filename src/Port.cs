/*
 * Plain data holder of five settable string properties with no logic or validation.
 */
using System;
using System.Management.Automation;
internal class Port {

        public string ObjectName { get; set; }
        public string State { get; set; }
        public string Type { get; set; }
        public string Mode { get; set; }
        public string CAName { get; set; }
}
