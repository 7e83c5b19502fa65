internal partial class RsaCipher {
    /// <summary>
    /// Loads the key and encrypts in blocks of the key size less the 11 bytes of PKCS#1 v1.5 padding.
    /// </summary>
    public byte[] a(RsaKeyContainer key, byte[] data) {
        provider.FromXmlString(key.KeyXml);
        return this.b(data, this.GetBlockSize() - 11, true);
    }

    public byte[] d(RsaKeyContainer key, byte[] data) {
        provider.FromXmlString(key.KeyXml);
        return this.b(data, this.GetBlockSize(), false);
    }

    private byte[] b(byte[] data, int blockSize, bool encrypt) {
        System.IO.MemoryStream output = new System.IO.MemoryStream();
        for (int offset = 0; offset < data.Length; offset += blockSize) {
            byte[] block = new byte[System.Math.Min(blockSize, data.Length - offset)];
            System.Array.Copy(data, offset, block, 0, block.Length);
            block = encrypt ? this.EncryptRaw(block) : this.DecryptRaw(block);
            output.Write(block, 0, block.Length);
        }
        return output.ToArray();
    }
}
