/// <summary>
/// Builds two key containers marked On from fixed XML strings the first time each is read, then
/// returns the cached container on later reads.
/// </summary>
internal class SampleKeys {
    private static RsaKeyContainer primaryKey;

    private static RsaKeyContainer secondaryKey;

    private static string primaryKeyXml = "RSA_PRIVATE_KEY_XML_PLACEHOLDER_1";

    private static string secondaryKeyXml = "RSA_PRIVATE_KEY_XML_PLACEHOLDER_2";

    public static RsaKeyContainer PrimaryKey {
        get {
            // The XML is stored as given and is not parsed until a provider imports it.
            if (primaryKey == null) {
                primaryKey = new RsaKeyContainer();
                primaryKey.KeyType = ToggleState.On;
                primaryKey.KeyXml = primaryKeyXml;
            }
            return primaryKey;
        }
    }

    public static RsaKeyContainer SecondaryKey {
        get {
            // Built the same way as PrimaryKey, but from the second XML string.
            if (secondaryKey == null) {
                secondaryKey = new RsaKeyContainer();
                secondaryKey.KeyType = ToggleState.On;
                secondaryKey.KeyXml = secondaryKeyXml;
            }
            return secondaryKey;
        }
    }
}
