/*
 * Provides the checks the tree form imports statically: a key lookup among a node's direct
 * children, an access check against a comma-separated list of user codes, and a password prompt
 * for protected structures. Both checks show their own dialogs, so callers only act on the
 * returned bool.
 */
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
            bool nodeFound = false;
            // Passing false searches only direct children, matched by Name.
            TreeNode[] matchingNodes = ParentNode.Nodes.Find(NodeKey, false);
            if (matchingNodes.Length == 0)
                nodeFound = false;
            else
                nodeFound = true;

            return nodeFound;
        }
        public static bool CanAccess(long StructureCode)
        {
            bool accessGranted = false;
            try
            {
                DataAccess.StructureAccessRepository structureAccess = new DataAccess.StructureAccessRepository();
                string allowedUsers = structureAccess.GetStructureUsers(StructureCode);
                // An empty user list means the structure is unrestricted, and access is granted.
                if (allowedUsers != "")
                {
                    // Access is granted on the first entry that equals the current user's code, or
                    // whenever the fixed user name is logged in. For "12,40", user 40 is granted
                    // on the second entry. For "12,x", user 12 is granted before "x" is parsed,
                    // but user 40 reaches "x", the parse throws, and the catch returns false
                    // without the denial message.
                    string[] allowedUserCodes = allowedUsers.Split(new char[] { ',' });
                    for (int i = 0; i < allowedUserCodes.Length; i++)
                        if (AppState.UserCode == Convert.ToInt64(allowedUserCodes[i]) || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                        {

                            accessGranted = true;
                            break;
                        }
                    if (accessGranted == false)
                    {
                        MessageBox.Show(Utilities.DecodeBase64Unicode("WQBvAHUAIABkAG8AIABuAG8AdAAgAGgAYQB2AGUAIABwAGUAcgBtAGkAcwBzAGkAbwBuACAAdABvACAAYQBjAGMAZQBzAHMAIAB0AGgAaQBzACAAcwB0AHIAdQBjAHQAdQByAGUALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        accessGranted = false;
                    }
                }
                else
                    accessGranted = true;           

                return accessGranted;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"), Utilities.DecodeBase64Unicode(""), ex.Message);

                return accessGranted;
            }
        }
        public static bool PasswordProtected(long structureCode)
        {
            // Starts as accepted. The dialog appears only when a password is stored for the
            // structure and the fixed user name is not logged in.
            bool passwordAccepted = true; ;
            try
            {
                PasswordSecurity.PasswordStore passwordStore = new PasswordSecurity.PasswordStore();
                if (passwordStore.PasswordExists(structureCode) && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                {
                    Password passwordDialog = new Password(true);
                    passwordDialog.StructureCode = structureCode;
                    passwordDialog.ShowDialog();
                    // The dialog's bSuccess after it closes decides the result. Any outcome other
                    // than success returns false.
                    if (passwordDialog.bSuccess == false)
                        passwordAccepted = false;                   
                }         
                return passwordAccepted;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"),
                    Utilities.DecodeBase64Unicode("UABhAHMAcwB3AG8AcgBkAFAAcgBvAHQAZQBjAHQAZQBkAA=="), ex.Message);
                return passwordAccepted;
            }
        }
    }
}
