using System;
using System.Windows.Forms;

namespace KYC
{
	// An MDI child that shows one document (a temp file) in a Viewer. While it is open the document counts as in use
	// (DocumentUse), so the cabinet neither opens nor deletes it again; closing lets the document and the file go.
	public class DocumentViewer : Form
	{
		private Viewer viewer;
		private long documentCode;
		private int documentType;

		// type: 0 personal, 1 customer, 2 general document.
		public DocumentViewer(string path, long code, int type)
		{
			documentCode = code;
			documentType = type;
			viewer = new Viewer();
			viewer.Dock = DockStyle.Fill;
			viewer.DocumentPath = path;
			viewer.DocumentCode = code;
			viewer.DocumentType = type;
			viewer.Editable = true;
			Controls.Add(viewer);
			Width = 900;
			Height = 700;
			new RecordLocks.DeleteCheckUtilities().MarkDocumentInUse(code, type, Session.AppState.UserCode);
			Load += new EventHandler(DocumentViewer_Load);
			FormClosing += new FormClosingEventHandler(DocumentViewer_FormClosing);
		}

		private void DocumentViewer_Load(object sender, EventArgs e)
		{
			viewer.LoadFile();
		}

		private void DocumentViewer_FormClosing(object sender, FormClosingEventArgs e)
		{
			new RecordLocks.DeleteCheckUtilities().ReleaseDocument(documentCode, documentType);
			viewer.ClearFile();
			viewer.CloseControl();
		}
	}
}
