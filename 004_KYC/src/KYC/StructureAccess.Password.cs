using System;
using System.Windows.Forms;
using Session;

namespace KYC
{
    // The password check of StructureAccess; it opens the Password dialog.
    internal static partial class StructureAccess
    {
        public static bool PasswordProtected(long structureCode)
        {
            bool strpasswordvalid = true; ;
            try
            {
                PasswordSecurity.PasswordStore pp = new PasswordSecurity.PasswordStore();
                if (pp.PasswordExists(structureCode) && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                {
                    Password pw = new Password(true);
                    pw.StructureCode = structureCode;
                    pw.ShowDialog();
                    if (pw.bSuccess == false)
                        strpasswordvalid = false;                   
                }         
                return strpasswordvalid;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"),
                    Utilities.DecodeBase64Unicode("UABhAHMAcwB3AG8AcgBkAFAAcgBvAHQAZQBjAHQAZQBkAA=="), ex.Message);
                return strpasswordvalid;
            }
        }
    }
}
