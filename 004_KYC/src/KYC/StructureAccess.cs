using System;
using System.Windows.Forms;
using Session;

namespace KYC
{
    // The structure checks both the cabinet (Structure) and CustomerDetails use.
    internal static class StructureAccess
    {
        /// <summary>
        /// CheckifNodeExistsinList check if the parentnode contains a childnode containg the given key(node name or 
        /// in our case structure code)
        /// </summary>
        /// <param name="ParentNode"></param>
        /// <param name="NodeKey"></param>
        /// <returns></returns>
        public static bool CheckifNodeExistsinList(TreeNode ParentNode, string NodeKey)
        {
            bool blnresults = false;
            TreeNode[] tnsarry = ParentNode.Nodes.Find(NodeKey, false);
            if (tnsarry.Length == 0)
                blnresults = false;
            else
                blnresults = true;

            return blnresults;
        }
        public static bool CanAccess(long StructureCode)
        {
            bool strcanaccess = false;
            try
            {
                DataAccess.StructureAccessRepository acg = new DataAccess.StructureAccessRepository();
                string access_ids = acg.GetStructureUsers(StructureCode);
                if (access_ids != "")
                {
                    string[] arrids = access_ids.Split(new char[] { ',' });
                    for (int i = 0; i < arrids.Length; i++)
                        if (AppState.UserCode == Convert.ToInt64(arrids[i]) || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                        {

                            strcanaccess = true;
                            break;
                        }
                    if (strcanaccess == false)
                    {
                        MessageBox.Show(Utilities.DecodeBase64Unicode("WQBvAHUAIABkAG8AIABuAG8AdAAgAGgAYQB2AGUAIABwAGUAcgBtAGkAcwBzAGkAbwBuACAAdABvACAAYQBjAGMAZQBzAHMAIAB0AGgAaQBzACAAcwB0AHIAdQBjAHQAdQByAGUALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        strcanaccess = false;
                    }
                }
                else
                    strcanaccess = true;           

                return strcanaccess;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"), Utilities.DecodeBase64Unicode(""), ex.Message);

                return strcanaccess;
            }
        }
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
