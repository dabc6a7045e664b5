/*
 * Holds one record's fields as plain settable properties with no behavior; only Number is numeric,
 * and the remaining values are held as text.
 */
using System;
using System.Management.Automation;
using System.Web;
using System.Web.Services;
using System.Net.Sockets;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;

class TPPLUN
{
    public string ObjectName { get; set; }
    public int Number { get; set; }
    public string State { get; set; }
    public string Type { get; set; }
    public string ExtremeCache { get; set; }
    public string UID { get; set; }
    /// <summary>
    /// Used and total capacity and the rate are strings, so comparing or summing them needs parsing
    /// first.
    /// </summary>
    public string UsedCap { get; set; }
    public string UsedRate { get; set; }
    public string TotalCap { get; set; }
    /// <summary>
    /// An array, so one record can carry several names; it stays null until assigned.
    /// </summary>
    public string[] TPPName { get; set; }
    public string StorageName { get; set; }
}
