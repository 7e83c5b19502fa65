/// <summary>
/// Holds small static helpers. DecodeBase64Unicode, called throughout the repositories, turns
/// Base64 into bytes and reads them as UTF-16 little-endian text; invalid Base64 throws a
/// FormatException. InvertChars maps each character to 0xFF minus its low byte, so characters above
/// 0xFF lose their high byte. The remaining methods do nothing or return fixed values.
/// </summary>
internal class Utilities
{
    private static bool reservedFlag1;
    #region Used
    private static bool reservedFlag2 = false;
    private static bool reservedFlag3 = false;
    private static bool reservedFlag4 = false;
    internal static void ReserveFlag(bool value)
    {
        return;
    }
    internal static string InvertChars(string value)
    {
        string result = "";
        for (int index = 0; index < value.Length; index++)
        {
            result += (char)(0xff - (byte)value[index]);
        }
        return result;
    }
    internal static string DecodeBase64Unicode(string value)
    {
        byte[] bytes = System.Convert.FromBase64String(value);
        return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
    }
    internal static int GetDefaultCount()
    {
        return 0;
    }
    internal static object GetNullValue()
    {
        return null;
    }
    internal static void DoNothing()
    {
        return;
    }
    #endregion
}
