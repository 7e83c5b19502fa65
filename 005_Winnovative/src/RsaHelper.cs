/// <summary>
/// Each call makes and releases its own cipher. In the text calls the Release is skipped if the
/// operation throws; the file and byte calls release it in finally.
/// </summary>
internal class RsaHelper {
    public static byte[] EncryptText(RsaKeyContainer key, string text) {
        RsaCipher cipher = new RsaCipher();
        // The text is encoded as UTF-16, so it must be decrypted with DecryptText, not
        // DecryptAsciiText.
        byte[] result = cipher.EncryptUnicode(key, text);
        cipher.Release();
        return result;
    }

    public static string DecryptText(RsaKeyContainer key, byte[] data) {
        RsaCipher cipher = new RsaCipher();
        string result = cipher.DecryptUnicode(key, data);
        cipher.Release();
        return result;
    }

    public static byte[] EncryptAsciiText(RsaKeyContainer key, string text) {
        RsaCipher cipher = new RsaCipher();
        // Pair this with DecryptAsciiText. Characters outside ASCII are already lost at this
        // point.
        byte[] result = cipher.EncryptAscii(key, text);
        cipher.Release();
        return result;
    }

    public static string DecryptAsciiText(RsaKeyContainer key, byte[] data) {
        RsaCipher cipher = new RsaCipher();
        string result = cipher.DecryptAscii(key, data);
        cipher.Release();
        return result;
    }

    /// <summary>
    /// Reads the whole file as the key XML and tags it with the given type. Errors are not wrapped
    /// in CryptoException here, so a missing file surfaces as the reader's own exception. The
    /// reader is closed in finally.
    /// </summary>
    public static RsaKeyContainer ReadKey(string path, ToggleState keyType) {
        RsaKeyContainer key;
        System.IO.StreamReader reader = null;
        key = null;
        try {
            reader = new System.IO.StreamReader(path);
            key = new RsaKeyContainer();
            key.KeyType = keyType;
            key.KeyXml = reader.ReadToEnd();
        } finally {
            if (reader != null) {
                reader.Close();
            }
        }
        return key;
    }

    public static byte[] EncryptFile(RsaKeyContainer key, string path) {
        // Checking first gives a clear message for a missing file. If the file vanishes before it
        // is opened, the next catch wraps that error.
        if (!System.IO.File.Exists(path)) {
            throw new CryptoException(string.Format("File encryption failed. The file '{0}' does not exist", (object)path));
        }
        System.IO.FileStream stream = null;
        RsaCipher cipher = null;
        byte[] data, result;
        try {
            // FileShare.None keeps other handles out of the file while it is read.
            stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
        } catch (System.Exception openError) {
            throw new CryptoException(string.Format("File encryption failed. {0}", (object)openError.Message));
        }
        try {
            try {
                // The file is loaded whole into one array, so its size has to fit in an int.
                data = new byte[(int)stream.Length];
                stream.Read(data, 0, (int)stream.Length);
                cipher = new RsaCipher();
                // Calls the cipher's a directly with the raw file bytes, with no text encoding.
                byte[] encrypted = cipher.a(key, data);
                result = encrypted;
            } catch (System.Exception encryptError) {
                // The wrapper keeps only the inner message. The original exception is not attached
                // as InnerException.
                throw new CryptoException(string.Format("File encryption failed. {0}", (object)encryptError.Message));
            }
        } finally {
            if (cipher != null) {
                cipher.Release();
            }
            // Runs after the cipher is released, whether encryption succeeded or not. The stream
            // is never null here, because a failed open has already thrown.
            stream.Close();
        }
        return result;
    }

    /// <summary>
    /// Any failure, including one in the RsaCipher constructor, is rethrown as CryptoException with
    /// a fixed prefix.
    /// </summary>
    public static byte[] DecryptBytes(RsaKeyContainer key, byte[] data) {
        RsaCipher cipher = null;
        byte[] result;
        try {
            cipher = new RsaCipher();
            byte[] decrypted = cipher.d(key, data);
            result = decrypted;
        } catch (System.Exception error) {
            throw new CryptoException(string.Format("Decryption failed. {0}", (object)error.Message));
        } finally {
            if (cipher != null) {
                cipher.Release();
            }
        }
        return result;
    }

    public static void DecryptToFile(RsaKeyContainer key, byte[] data, string path) {
        System.IO.FileStream stream = null;
        byte[] decrypted;
        RsaCipher cipher = null;
        try {
            // FileMode.Create creates or truncates the target before decryption is attempted, so a
            // failed decryption leaves an empty file behind.
            stream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
        } catch (System.Exception openError) {
            throw new CryptoException(string.Format("File decryption to file failed. {0}", (object)openError.Message));
        }
        try {
            try {
                cipher = new RsaCipher();
                decrypted = cipher.d(key, data);
                // The decrypted bytes are written in a single call.
                stream.Write(decrypted, 0, decrypted.Length);
            } catch (System.Exception decryptError) {
                throw new CryptoException(string.Format("File decryption to file failed. {0}", (object)decryptError.Message));
            }
        } finally {
            if (cipher != null) {
                cipher.Release();
            }
            stream.Close();
        }
    }
}
