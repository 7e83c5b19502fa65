/// <summary>
/// Holds a license's level, code, two more text values and an expiry date, and converts them to and
/// from one space-separated line. ToString writes five fields: a level digit, the code, the second
/// value, the third value and the date as dd.MM.yyyy. Parse reads the same five fields back and
/// derives the expiry state from the date. A date on the same day as DateTime.MaxValue means no
/// expiry, so the constructor's defaults of MaxValue and Disabled match what Parse would derive.
/// </summary>
internal class LicenseDocument {
    private DetailLevel level;

    private FlagState expiryState;

    private string secondValue;

    private string code;

    private string reserved;

    private string thirdValue;

    private System.DateTime expiryDate;

    public LicenseDocument() {
        level = DetailLevel.None;
        expiryState = FlagState.Disabled;
        secondValue = null;
        code = null;
        reserved = null;
        thirdValue = null;
        // MaxValue is the no-expiry date that Parse maps to Disabled.
        expiryDate = System.DateTime.MaxValue;
    }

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

    public string Code {
        get {
            return code;
        }
        set {
            code = value;
        }
    }

    public System.DateTime ExpiryDate {
        get {
            return expiryDate;
        }
        set {
            expiryDate = value;
        }
    }

    public override string ToString() {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        string levelText;
        // None writes 0, Partial writes 1, and any other level writes 2.
        if (level == DetailLevel.None) {
            levelText = "0";
        } else if (level == DetailLevel.Partial) {
            levelText = "1";
        } else {
            levelText = "2";
        }
        builder.Append(levelText);
        builder.Append(" ");
        // A null value appends nothing and leaves two adjacent spaces. Split keeps empty entries,
        // so Parse reads that field back as an empty string.
        builder.Append(code);
        builder.Append(" ");
        builder.Append(secondValue);
        builder.Append(" ");
        builder.Append(thirdValue);
        builder.Append(" ");
        builder.Append(expiryDate.ToString("dd.MM.yyyy"));
        return builder.ToString();
    }

    public static LicenseDocument Parse(string text) {
        LicenseDocument document = new LicenseDocument();
        // The text is split on single spaces, so a value that contains a space shifts every later
        // field. Fewer than five parts throws IndexOutOfRangeException, and a badly formed date
        // makes ParseExact throw FormatException.
        string[] parts = text.Split(new char[] { ' ' });
        // Any first field other than "0" or "1" becomes Full. Parsing therefore accepts more than
        // the three digits ToString ever writes.
        if (parts[0] == "0") {
            document.level = DetailLevel.None;
        } else if (parts[0] == "1") {
            document.level = DetailLevel.Partial;
        } else {
            document.level = DetailLevel.Full;
        }
        document.code = parts[1];
        document.secondValue = parts[2];
        document.thirdValue = parts[3];
        document.expiryDate = System.DateTime.ParseExact(parts[4], "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
        System.DateTime maxDate = System.DateTime.MaxValue;
        // Only year, month and day are compared. The date text has no time part, so ParseExact
        // returns midnight, which is never equal to MaxValue itself.
        if (document.expiryDate.Year == maxDate.Year && document.expiryDate.Month == maxDate.Month && document.expiryDate.Day == maxDate.Day) {
            document.expiryState = FlagState.Disabled;
        } else {
            document.expiryState = FlagState.Enabled;
        }
        return document;
    }
}
