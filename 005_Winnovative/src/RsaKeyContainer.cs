/// <summary>
/// Pairs an RSA key's XML text with a key type. The generator and sample keys mark private keys On
/// and public keys Off.
/// </summary>
internal class RsaKeyContainer {
    private ToggleState keyType;

    private string keyXml;

    public ToggleState KeyType {
        get {
            return keyType;
        }
        set {
            keyType = value;
        }
    }

    public string KeyXml {
        get {
            return keyXml;
        }
        set {
            keyXml = value;
        }
    }
}
