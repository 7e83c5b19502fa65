/// <summary>
/// Exception raised by RsaHelper when encrypting or decrypting files or bytes fails.
/// </summary>
internal class CryptoException : System.Exception {
    public CryptoException(string message) : base(message) {
    }
}
