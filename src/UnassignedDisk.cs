/// <summary>
/// Holds descriptive text values for one disk record in mutable properties; each property reads and
/// writes its own private string field, with no validation, conversion or default beyond null.
/// </summary>
internal class UnassignedDisk
{
    private string objectName;
    private string state;
    private string type;
    private string diskSize;
    private string speed;
    private string storageName;
    public string ObjectName
    {
        get => objectName;
        set => objectName = value;
    }
    public string State
    {
        get => state;
        set => state = value;
    }
    public string Type
    {
        get => type;
        set => type = value;
    }
    /// <summary>
    /// Size is kept as text, so ordinal string comparison orders "9" after "10"; numeric sorting
    /// needs parsing first.
    /// </summary>
    public string DiskSize
    {
        get => diskSize;
        set => diskSize = value;
    }
    public string Speed
    {
        get => speed;
        set => speed = value;
    }
    public string StorageName
    {
        get => storageName;
        set => storageName = value;
    }
}
