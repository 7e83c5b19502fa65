/// <summary>
/// Static product identity text, set once when the type is first used.
/// </summary>
internal class ProductInfo {
    public static string Banner;

    public static string ProductName;

    public static string WebsiteUrl;

    public static string[] VersionParts;

    public static string Version;

    static ProductInfo() {
        Banner = "Demo Version - Winnovative Software Components";
        ProductName = "wnvpdftotext";
        WebsiteUrl = "http://www.winnovative.example";
        VersionParts = new string[3];
        string third, second;
        string first = "25";
        VersionParts[0] = first;
        second = "15";
        VersionParts[1] = second;
        third = "23";
        VersionParts[2] = third;
        Version = "1.0";
    }
}
