using System;
using System.Management.Automation;
using System.Web.Services.Description;

/// <summary>
/// Plain holder with no logic; every value stays the string it was assigned.
/// </summary>
class Disk
{
    public string ObjectName { get; set; }
    public string State { get; set; }
    public string Type { get; set; }
    /// <summary>
    /// Size is text, so any numeric comparison or sum needs parsing first.
    /// </summary>
    public string DiskSize { get; set; }
    public string Speed { get; set; }
    public string RGName { get; set; }
}
