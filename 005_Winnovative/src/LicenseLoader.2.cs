internal partial class LicenseLoader {
    /// <summary>
    /// Reads the licence file, decrypts it with the built-in key and parses its line. A licence past
    /// its expiry date comes back with level None.
    /// </summary>
    private LicenseRecord a(string path) {
        byte[] data = System.IO.File.ReadAllBytes(path);
        LicenseDocument document = LicenseDocument.Parse(RsaHelper.DecryptText(SampleKeys.PrimaryKey, data));
        LicenseRecord record = new LicenseRecord();
        bool expired = document.ExpiryState == FlagState.Enabled && document.ExpiryDate < System.DateTime.Today;
        record.Level = expired ? DetailLevel.None : document.Level;
        record.ExpiryState = document.ExpiryState;
        record.Code = document.Code;
        return record;
    }
}
