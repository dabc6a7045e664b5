/// <summary>
/// Holds three strings (object name, state and storage name) in properties that read and write
/// their fields with no checks, so any value, including null, is stored as given.
/// </summary>
internal class CM
{
    private string objectName;
    private string state;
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

    public string StorageName
    {
        get => storageName;
        set => storageName = value;
    }
}
