// Stands in for the PDF reader ActiveX control (AxAcroPDFLib.AxAcroPDF), which cannot be had here: a plain control
// that shows the name of the PDF file it is given instead of rendering it.
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
	public class AxAcroPDF : Label
	{
		public AxAcroPDF()
		{
			TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			BackColor = System.Drawing.Color.White;
		}

		/// <summary>Shows the file; "" shows nothing.</summary>
		public bool LoadFile(string fileName)
		{
			Text = fileName == "" ? "" : "PDF document: " + Path.GetFileName(fileName);
			return fileName == "" || File.Exists(fileName);
		}
	}
}
