internal partial class RsaCipher {
    /// <summary>
    /// Made once per instance through the generator, so it uses the machine key store. Release
    /// clears it.
    /// </summary>
    private System.Security.Cryptography.RSACryptoServiceProvider provider;

    private RsaKeyGenerator generator;

    /// <summary>
    /// Each instance builds its own provider and generator. RsaHelper creates one cipher per
    /// operation and releases it afterwards.
    /// </summary>
    public RsaCipher() {
        RsaKeyGenerator keyGenerator = new RsaKeyGenerator();
        generator = keyGenerator;
        provider = keyGenerator.CreateProvider();
    }

    /// <summary>
    /// Clears the provider's key data, but the instance keeps its reference. A null provider is
    /// skipped.
    /// </summary>
    public void Release() {
        System.Security.Cryptography.RSACryptoServiceProvider current = provider;
        if (current != null) {
            current.Clear();
        }
    }

    public byte[] EncryptUnicode(RsaKeyContainer key, string text) {
        // Text becomes UTF-16 little-endian bytes, which are passed with the key to a.
        byte[] data = new System.Text.UnicodeEncoding().GetBytes(text);
        return this.a(key, data);
    }

    public byte[] EncryptAscii(RsaKeyContainer key, string text) {
        // ASCII encoding turns each non-ASCII character into '?', so such text does not survive
        // the round trip.
        byte[] data = new System.Text.ASCIIEncoding().GetBytes(text);
        return this.a(key, data);
    }

    public string DecryptUnicode(RsaKeyContainer key, byte[] data) {
        // The decoding has to match the encoding used when encrypting. Bytes from EncryptUnicode
        // read back here as ASCII come out garbled.
        byte[] decrypted = this.d(key, data);
        return new System.Text.UnicodeEncoding().GetString(decrypted);
    }

    public string DecryptAscii(RsaKeyContainer key, byte[] data) {
        byte[] decrypted = this.d(key, data);
        return new System.Text.ASCIIEncoding().GetString(decrypted);
    }

    private int GetBlockSize() {
        // The key size in bits divided by 8. For example, a 1024-bit key gives 128 bytes.
        return provider.KeySize / 8;
    }

    private byte[] EncryptRaw(byte[] data) {
        // Passing false selects PKCS#1 v1.5 padding rather than OAEP.
        return provider.Encrypt(data, false);
    }

    private byte[] DecryptRaw(byte[] data) {
        return provider.Decrypt(data, false);
    }

    private byte[] GetUnicodeBytes(string text) {
        return new System.Text.UnicodeEncoding().GetBytes(text);
    }

    private string GetUnicodeString(byte[] data) {
        return new System.Text.UnicodeEncoding().GetString(data);
    }

    private byte[] GetAsciiBytes(string text) {
        return new System.Text.ASCIIEncoding().GetBytes(text);
    }

    private string GetAsciiString(byte[] data) {
        return new System.Text.ASCIIEncoding().GetString(data);
    }
}
