/*
 * Opens an instance-naming dialog from the console entry point and echoes each message the dialog
 * raises to the console, except one decoded value that clears the screen.
 */
namespace InstanceSetup {
    using System;
    internal class SetupLauncher {
        private static void Main(string[] args) {
            Console.WriteLine(Utilities.DecodeBase64Unicode("TABvAGEAZABpAG4AZwAgAFMAUQBMAFMAZQByAHYAZQByACAASQBuAHMAdABhAG4AYwBlAC4ALgAuAA=="));
            CreateDatabase.InstanceName setupDialog = new CreateDatabase.InstanceName();
            // Subscribing before the blocking ShowDialog call lets messages raised while the
            // dialog is open reach the console.
            setupDialog.setMessage += new CreateDatabase.InstanceName.SetMessage(OnSetMessage);
            setupDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            setupDialog.ShowDialog();
        }
        private static void OnSetMessage(string message) {
            if (message == Utilities.DecodeBase64Unicode("QwBsAGUAYQByAA==")) Console.Clear();
            else Console.WriteLine(message);
        }
    }
}
