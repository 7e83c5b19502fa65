/// <summary>
/// Holds a name and four extra strings, all starting as empty strings rather than null. Only the
/// name has a property here.
/// </summary>
internal class LicenseInfo {
    private string name;

    private string extra1;

    private string extra2;

    private string extra3;

    private string extra4;

    public LicenseInfo() {
        name = string.Empty;
        extra1 = string.Empty;
        extra2 = string.Empty;
        extra3 = string.Empty;
        extra4 = string.Empty;
    }

    public string Name {
        get {
            return name;
        }
        set {
            name = value;
        }
    }
}
