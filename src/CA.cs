using System;
using System.Web;
using System.Web.Services;
using System.Management;
using System.Management.Automation;

/// <summary>
/// Plain holder for one channel adapter; every property is a string with no checks, so null or
/// empty values pass through unchanged to whatever reads them.
/// </summary>
class CA
{
    string _ObjectName;  
    string _State;
    string _Type;
    string _CMName;

    public string ObjectName
    {
        get
        {
            return _ObjectName;
        }
        set
        {
            _ObjectName = value;
        }
    }

    public string State
    {
        get
        {
            return _State;
        }
        set
        {
            _State = value;
        }
    }
    public string Type
    {
        get
        {
            return _Type;
        }
        set
        {
            _Type = value;
        }
    }
    public string CMName
    {
        get
        {
            return _CMName;
        }
        set
        {
            _CMName = value;
        }
    }
}
