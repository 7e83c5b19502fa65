/// <summary>
/// Carries a license's level, expiry state, info object, code and an untyped tag, each behind a
/// plain settable property with no checks. The two extra strings have no accessors here.
/// </summary>
internal class LicenseRecord {
    private DetailLevel level;

    private FlagState expiryState;

    private LicenseInfo info;

    private string code;

    private string extra1;

    private string extra2;

    private object tag;

    public DetailLevel Level {
        get {
            return level;
        }
        set {
            level = value;
        }
    }

    public FlagState ExpiryState {
        get {
            return expiryState;
        }
        set {
            expiryState = value;
        }
    }

    public LicenseInfo Info {
        get {
            return info;
        }
        set {
            info = value;
        }
    }

    public string Code {
        get {
            return code;
        }
        set {
            code = value;
        }
    }

    /// <summary>
    /// The tag is typed as object, so a caller has to know what was stored in it before casting it
    /// back.
    /// </summary>
    public object Tag {
        get {
            return tag;
        }
        set {
            tag = value;
        }
    }
}
