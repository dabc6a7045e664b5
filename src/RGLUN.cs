/*
 * Stores a set of values as mutable properties, each a plain get/set over its own private field
 * with no checks or conversion. Unset strings and the array read back as null, and Number reads
 * back as 0.
 */
using System;

class RGLUN
{
    private string m_objname;
    public string ObjectName
    {
        get { return m_objname; }
        set { m_objname = value; }
    }

    private int m_num;
    public int Number
    {
        get { return m_num; }
        set { m_num = value; }
    }

    private string m_State;
    public string State
    {
        get { return m_State; }
        set { m_State = value; }
    }

    private string m_Type;
    public string Type
    {
        get { return m_Type; }
        set { m_Type = value; }
    }

    /// <summary>
    /// TotalCap, UsedCap and UsedRate are kept as strings, so any parsing is left to the code that
    /// reads them.
    /// </summary>
    private string m_TotalCapacity;
    public string TotalCap
    {
        get { return m_TotalCapacity; }
        set { m_TotalCapacity = value; }
    }

    /// <summary>
    /// The getter and setter pass the array reference itself, so element changes are seen by every
    /// holder of that reference.
    /// </summary>
    private string[] m_RGName;
    public string[] RGName
    {
        get { return m_RGName; }
        set { m_RGName = value; }
    }

    private string m_ExtremeCache;
    public string ExtremeCache
    {
        get { return m_ExtremeCache; }
        set { m_ExtremeCache = value; }
    }

    private string m_UID;
    public string UID
    {
        get { return m_UID; }
        set { m_UID = value; }
    }

    private string m_UsedCapacity;
    public string UsedCap
    {
        get { return m_UsedCapacity; }
        set { m_UsedCapacity = value; }
    }

    private string m_UsedRate;
    public string UsedRate
    {
        get { return m_UsedRate; }
        set { m_UsedRate = value; }
    }

}
