/*
 * Loads one user's rights into 23 static flags that the whole process shares. LoadPermissions gets
 * the user's rights text from AccessRights.RightsRepository. If that text is not empty, it sets
 * each flag from one HasRight lookup; if it is empty, it clears them all. HasRight builds query
 * text around a right name and the rights text, and it treats any non-null scalar as granted.
 * Because the flags are static, the most recent LoadPermissions call decides them for every
 * reader, and they stay false until it has run.
 */
namespace Security
{

internal class PermissionLoader
{
	/// <summary>
	/// Holds the rights text of the most recently loaded user; HasRight inserts it verbatim into
	/// its query text.
	/// </summary>
	private string userRights = "";

	public PermissionLoader()
	{
	}

	/// <summary>
	/// Each flag starts false and is changed only by LoadPermissions; the right it reflects is the
	/// name that LoadPermissions passes to HasRight for it.
	/// </summary>
	public static bool Permission01 = false;

	public static bool Permission02 = false;

	public static bool Permission03 = false;

	public static bool Permission04 = false;

	public static bool Permission05 = false;

	public static bool Permission06 = false;

	public static bool Permission07 = false;

	public static bool Permission08 = false;

	public static bool Permission09 = false;

	public static bool Permission10 = false;

	public static bool Permission11 = false;

	public static bool Permission12 = false;

	public static bool Permission13 = false;

	public static bool Permission14 = false;

	public static bool Permission15 = false;

	public static bool Permission16 = false;

	public static bool Permission17 = false;

	public static bool Permission18 = false;

	public static bool Permission19 = false;

	public static bool Permission20 = false;

	public static bool Permission21 = false;

	public static bool Permission22 = false;

	public static bool Permission23 = false;

	public void LoadPermissions(long userCode)
	{
		try
		{
			AccessRights.RightsRepository rights = new AccessRights.RightsRepository();
			// If GetAccessRights throws, the empty catch below leaves every flag at its previous
			// value.
			this.userRights = rights.GetAccessRights(userCode);
			// An empty rights text clears all flags, so a user without rights does not keep the
			// flags of a previous user.
			if (this.userRights != "")
			{
				// Each flag costs a separate database query, because every HasRight call opens its
				// own DatabaseHelper.
				PermissionLoader.Permission01 = this.HasRight(Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAXwBFAGQAaQB0AF8AVQBzAGUAcgA="));
				PermissionLoader.Permission02 = this.HasRight(Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBVAHMAZQByAA=="));
				PermissionLoader.Permission03 = this.HasRight(Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAXwBFAGQAaQB0AF8AQwB1AHMAdABvAG0AZQByAA=="));
				PermissionLoader.Permission04 = this.HasRight(Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBDAHUAcwB0AG8AbQBlAHIA"));
				PermissionLoader.Permission05 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission06 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission07 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission08 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission09 = this.HasRight(Utilities.DecodeBase64Unicode("QQBkAGQAXwBFAGQAaQB0AF8AQwBhAHQAZQBnAG8AcgB5AA=="));
				PermissionLoader.Permission10 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission11 = this.HasRight(Utilities.DecodeBase64Unicode("RQB4AHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="));
				PermissionLoader.Permission12 = this.HasRight(Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="));
				PermissionLoader.Permission13 = this.HasRight(Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAXwBDAHUAcwB0AG8AbQBlAHIA"));
				PermissionLoader.Permission14 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission15 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission16 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission17 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission18 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission19 = this.HasRight(Utilities.DecodeBase64Unicode(""));
				PermissionLoader.Permission20 = this.HasRight(Utilities.DecodeBase64Unicode("UAByAGkAbgB0AA=="));
				PermissionLoader.Permission21 = this.HasRight(Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAXwBFAGQAaQB0AF8AQQBnAGUAbgB0AA=="));
				PermissionLoader.Permission22 = this.HasRight(Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBBAGcAZQBuAHQA"));
				PermissionLoader.Permission23 = this.HasRight(Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0AF8ARABlAGwAZQB0AGUA"));
			}
			else
			{
				PermissionLoader.Permission01 = false;
				PermissionLoader.Permission02 = false;
				PermissionLoader.Permission03 = false;
				PermissionLoader.Permission04 = false;
				PermissionLoader.Permission05 = false;
				PermissionLoader.Permission06 = false;
				PermissionLoader.Permission07 = false;
				PermissionLoader.Permission08 = false;
				PermissionLoader.Permission09 = false;
				PermissionLoader.Permission10 = false;
				PermissionLoader.Permission11 = false;
				PermissionLoader.Permission12 = false;
				PermissionLoader.Permission13 = false;
				PermissionLoader.Permission14 = false;
				PermissionLoader.Permission15 = false;
				PermissionLoader.Permission16 = false;
				PermissionLoader.Permission17 = false;
				PermissionLoader.Permission18 = false;
				PermissionLoader.Permission19 = false;
				PermissionLoader.Permission20 = false;
				PermissionLoader.Permission21 = false;
				PermissionLoader.Permission22 = false;
				PermissionLoader.Permission23 = false;
			}
		}
		catch
		{
		}
	}

	private bool HasRight(string rightName)
	{
		try
		{
			// The query text is three decoded fragments with rightName and userRights placed
			// between them.
			string sql = string.Concat(new string[]
			{
				Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABSAGkAZwBoAHQATgBhAG0AZQAgAEYAUgBPAE0AIABSAEkARwBIAFQAUwAgAFcASABFAFIARQAgAFIASQBHAEgAVABTAC4AUgBpAGcAaAB0AE4AYQBtAGUAIAA9ACAAJwA="),
				rightName,
				Utilities.DecodeBase64Unicode("JwAgAEEATgBEACAAUgBJAEcASABUAFMALgBSAGkAZwBoAHQAcwBDAG8AZABlACAASQBOACAAKAA="),
				this.userRights,
				Utilities.DecodeBase64Unicode("KQA=")
			});
			DatabaseHelper helper = new DatabaseHelper();
			object grantedRight = helper.GetScalar(sql);
			// Any non-null scalar, whatever its value, counts as granted.
			if (grantedRight != null)
			{
				return true;
			}
			return false;
		}
		catch (System.Exception ex)
		{
			// Errors are logged through KYC.ErrorLogger and reported as not granted, so one failed
			// lookup turns off only its flag and LoadPermissions goes on to the next.
			KYC.ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode("UwBlAHMAcwBpAG8AbgA="), Utilities.DecodeBase64Unicode(""), ex.Message);
			return false;
		}
	}
}

}
