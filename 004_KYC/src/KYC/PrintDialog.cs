/*
 * Builds its controls in code rather than through a designer. ChosenPages turns the selected radio
 * button and the two numbers into 0-based page indexes. The Print button copies those pages into a
 * new IEMulti and opens the engine's print preview on it, passing documentPath. The Viewer's own
 * page list is only read here and never disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenviTra.IEvolution;

namespace KYC
{
	// Asks which pages of the document shown in a Viewer to print (the current page, all pages or a range) and shows
	// them in the image engine's print preview, from which they are printed.
	public class PrintDialog : Form
	{
		private IEMulti pages;
		private string documentPath;
		private int currentPage;
		internal RadioButton rbCurrent;
		internal RadioButton rbAll;
		internal RadioButton rbRange;
		internal NumericUpDown nudFrom;
		internal NumericUpDown nudTo;
		private Button btnPrint;
		private Button btnCancel;

		// currentPage: index of the page shown, from 0.
		public PrintDialog(IEMulti pages, string documentPath, int currentPage)
		{
			this.pages = pages;
			this.documentPath = documentPath;
			this.currentPage = currentPage;
			// At least 1, so that Maximum never falls below Minimum when the list holds no pages.
			int count = Math.Max(pages.ImageList.ImageCount, 1);
			// Shown 1-based: currentPage 0 reads "Current page (1)".
			rbCurrent = new RadioButton { Text = "Current page (" + (currentPage + 1) + ")", Location = new Point(15, 15), Width = 250, Checked = true };
			rbAll = new RadioButton { Text = "All pages (" + count + ")", Location = new Point(15, 40), Width = 250 };
			rbRange = new RadioButton { Text = "Pages", Location = new Point(15, 65), Width = 60 };
			nudFrom = new NumericUpDown { Minimum = 1, Maximum = count, Value = currentPage + 1, Location = new Point(80, 65), Width = 55 };
			Label lblTo = new Label { Text = "to", Location = new Point(140, 68), Width = 20 };
			nudTo = new NumericUpDown { Minimum = 1, Maximum = count, Value = count, Location = new Point(165, 65), Width = 55 };
			// Editing either number selects Pages. The handlers are attached after the initial
			// values are set, so building the form leaves Current page selected.
			nudFrom.ValueChanged += (s, e) => rbRange.Checked = true;
			nudTo.ValueChanged += (s, e) => rbRange.Checked = true;
			btnPrint = new Button { Text = "Print", Location = new Point(70, 105) };
			btnCancel = new Button { Text = "Cancel", Location = new Point(155, 105), DialogResult = DialogResult.Cancel };
			btnPrint.Click += new EventHandler(btnPrint_Click);
			Controls.AddRange(new Control[] { rbCurrent, rbAll, rbRange, nudFrom, lblTo, nudTo, btnPrint, btnCancel });
			Text = "Print";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(245, 145);
			AcceptButton = btnPrint;
			CancelButton = btnCancel;
		}

		// The chosen pages, as indexes from 0; none when the range runs backwards.
		internal int[] ChosenPages()
		{
			// This default covers the Current page choice and gives a one-element array.
			int first = currentPage, last = currentPage;
			if (rbAll.Checked)
			{
				first = 0;
				// With no pages this gives last -1, so the array comes out empty.
				last = pages.ImageList.ImageCount - 1;
			}
			else if (rbRange.Checked)
			{
				// Converts the 1-based numbers to 0-based indexes: 2 to 4 gives first 1 and last
				// 3, so [1, 2, 3]. For 5 to 3 the length is 2 − 4 + 1 = −1, which is clamped to 0.
				first = (int)nudFrom.Value - 1;
				last = (int)nudTo.Value - 1;
			}
			int[] chosen = new int[Math.Max(last - first + 1, 0)];
			for (int i = 0; i < chosen.Length; i++)
				chosen[i] = first + i;
			return chosen;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			int[] chosen = ChosenPages();
			if (chosen.Length == 0)
			{
				MessageBox.Show("The first page of the range comes after the last.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Only the chosen pages go into a separate list, so the preview never shows the
			// Viewer's other pages.
			IEMulti printList = new IEMulti();
			foreach (int index in chosen)
			{
				IEImage image = new IEImage();
				pages.ImageList.CopyTo(index, image);
				printList.ImageList.SetImage(printList.ImageList.AppendImage(), image);
				image.Dispose();
			}
			printList.ImageList.PrintPreviewDialog(documentPath, true, "Print");
			// Runs after the preview returns; then the dialog closes.
			printList.Dispose();
			Close();
		}
	}
}
