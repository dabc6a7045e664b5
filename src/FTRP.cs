/// <summary>
/// Holds one record of nine values: an integer Number and eight strings, including the capacity,
/// usage-rate and alarm figures, which are kept as text rather than numbers. Each property reads or
/// writes its backing field directly, with no validation or conversion. Unset strings stay null and
/// Number stays 0, so callers must handle missing values themselves.
/// </summary>
class FTRP
{
    private string objectName;
    private int number;
    private string state;
    private string type;
    private string totalCap;
    private string usedCap;
    private string usedRate;
    private string alarmState;
    private string storageName;

    public string ObjectName
    {
        get { return objectName; }
        set { objectName = value; }
    }
    public int Number
    {
        get { return number; }
        set { number = value; }
    }
    public string State
    {
        get { return state; }
        set { state = value; }
    }
    public string Type
    {
        get { return type; }
        set { type = value; }
    }
    public string TotalCap
    {
        get { return totalCap; }
        set { totalCap = value; }
    }
    public string UsedCap
    {
        get { return usedCap; }
        set { usedCap = value; }
    }
    public string UsedRate
    {
        get { return usedRate; }
        set { usedRate = value; }
    }
    public string AlarmState
    {
        get { return alarmState; }
        set { alarmState = value; }
    }
    public string StorageName
    {
        get { return storageName; }
        set { storageName = value; }
    }
}
