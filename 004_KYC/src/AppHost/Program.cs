/*
 * Starts the Windows Forms app by running KYC.Startup until it closes, then KYC.KYC_Main, and
 * restarts the process if that form's RestartApplication flag is set.
 */
namespace AppHost
{

static class Program
{
	[System.STAThread()]
	private static void Main()
	{
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		System.Windows.Forms.Application.Run(new KYC.Startup());
		System.Windows.Forms.Application.Run(new KYC.KYC_Main());
		if (KYC.KYC_Main.RestartApplication)
		{
			System.Windows.Forms.Application.Restart();
		}
	}
}

}
