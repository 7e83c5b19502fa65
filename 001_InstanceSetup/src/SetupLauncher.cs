namespace InstanceSetup {
    using System;
    using StringDecoder = global::Utilities;
    internal class SetupLauncher {
        public SetupLauncher() { }
        static SetupLauncher() { }
        private static void Main(string[] args) {
            Console.WriteLine(StringDecoder.DecodeBase64Unicode("TABvAGEAZABpAG4AZwAgAFMAUQBMAFMAZQByAHYAZQByACAASQBuAHMAdABhAG4AYwBlAC4ALgAuAA=="));
            CreateDatabase.InstanceName p = new CreateDatabase.InstanceName();
            // Subscribing before ShowDialog ensures messages raised while the dialog is open reach
            // the console.
            p.setMessage += new CreateDatabase.InstanceName.SetMessage(OnSetMessage);
            p.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // ShowDialog blocks until the dialog closes, so Main returns only afterwards.
            p.ShowDialog();
        }
        private static void OnSetMessage(string message) {
            // A message equal to the decoded constant clears the console instead of being printed;
            // every other message is echoed as a line.
            if (message == StringDecoder.DecodeBase64Unicode("QwBsAGUAYQByAA==")) Console.Clear();
            else Console.WriteLine(message);
        }
    }
}
