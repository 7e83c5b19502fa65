/// <summary>
/// Creates RSA providers tied to the machine key store, and exports a newly generated key as public
/// and private XML containers.
/// </summary>
internal class RsaKeyGenerator {
    public System.Security.Cryptography.RSACryptoServiceProvider CreateProvider() {
        System.Security.Cryptography.CspParameters parameters = new System.Security.Cryptography.CspParameters();
        // UseMachineKeyStore places the key container in the machine store instead of the user
        // profile.
        parameters.Flags = System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore;
        return new System.Security.Cryptography.RSACryptoServiceProvider(parameters);
    }

    /// <summary>
    /// A single fresh provider yields both containers, so the two halves match. ToXmlString(false)
    /// exports only the public parameters, while ToXmlString(true) adds the private ones. The
    /// provider is cleared after export, and the key survives only in the XML strings.
    /// </summary>
    public void GenerateKeyPair(ref RsaKeyContainer publicKey, ref RsaKeyContainer privateKey) {
        System.Security.Cryptography.RSA provider;
        RsaKeyContainer newPrivateKey, newPublicKey;
        System.Security.Cryptography.CspParameters parameters = new System.Security.Cryptography.CspParameters();
        parameters.Flags = System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore;
        provider = new System.Security.Cryptography.RSACryptoServiceProvider(parameters);
        newPublicKey = new RsaKeyContainer();
        publicKey = newPublicKey;
        newPublicKey.KeyType = ToggleState.Off;
        publicKey.KeyXml = provider.ToXmlString(false);
        newPrivateKey = new RsaKeyContainer();
        privateKey = newPrivateKey;
        newPrivateKey.KeyType = ToggleState.On;
        privateKey.KeyXml = provider.ToXmlString(true);
        provider.Clear();
    }
}
