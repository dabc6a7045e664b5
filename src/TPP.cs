/// <summary>
/// Holds one named object's number, state, type, capacity figures, alarm state and storage name as
/// a plain mutable record. Each property reads or writes its backing field directly, with no
/// validation or conversion.
/// </summary>
internal class TPP
{
    public string ObjectName
    {
        get => _objectName;
        set => _objectName = value;
    }

    private string _objectName;
    /// <summary>
    /// Number stays 0 until set, and every string property stays null until set.
    /// </summary>
    public int Number
    {
        get => _number;
        set => _number = value;
    }

    private int _number;
    private string _state;
    private string _type;
    /// <summary>
    /// Capacity and rate values are kept as raw text, so callers must parse them before any numeric
    /// comparison.
    /// </summary>
    private string _totalCap;
    private string _usedCap;
    private string _usedRate;
    private string _alarmState;
    private string _storageName;

    public string State
    {
        get => _state;
        set => _state = value;
    }

    public string Type
    {
        get => _type;
        set => _type = value;
    }

    public string TotalCap
    {
        get => _totalCap;
        set => _totalCap = value;
    }

    public string UsedCap
    {
        get => _usedCap;
        set => _usedCap = value;
    }

    public string UsedRate
    {
        get => _usedRate;
        set => _usedRate = value;
    }

    public string AlarmState
    {
        get => _alarmState;
        set => _alarmState = value;
    }

    public string StorageName
    {
        get => _storageName;
        set => _storageName = value;
    }
}
