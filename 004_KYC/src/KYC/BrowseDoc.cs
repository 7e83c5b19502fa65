/*
 * A progress dialog whose constructor only stores its arguments; the Shown handler runs Upload
 * once the form is visible, then closes it. Upload walks FileNames in order, asks DocumentFiling
 * whether each is a document, and passes it with its extracted text to DocumentFiling.Store.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace KYC
{
    // Uploads the chosen files into a structure of the cabinet: each TIFF or PDF file is stored with its text for the
    // content search; other files are skipped. It starts when shown and closes when done.
    public class BrowseDoc : Form
    {
        private string[] FileNames;
        private long StructureCode;
        private long CustomerCode;
        private string Kind;
        private string Location;
        private System.Windows.Forms.Label lblStatus;
        private ProgressBar progressBar1;

        public BrowseDoc(string[] fileNames, long structureCode, long customerCode, string kind, string location)
        {
            InitializeComponent();
            FileNames = fileNames;
            StructureCode = structureCode;
            CustomerCode = customerCode;
            Kind = kind;
            Location = location;
        }

        private void BrowseDoc_Shown(object sender, EventArgs e)
        {
            try
            {
                // When Kind matches the decoded string and the owner's selected node is at level
                // 1, StructureCode becomes 0 before any file is stored.
                if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA") && DocumentFiling.SelectedNode(Owner).Level == 1)
                    StructureCode = 0;
                Upload();
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so the remaining files are not stored.
                ErrorLogger.addNewLogEntry("KYC", "BrowseDoc", "Upload", ex.Message);
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after the catch, so the dialog closes even when the upload failed.
            Close();
        }

        internal void Upload()
        {
            progressBar1.Maximum = FileNames.Length;
            foreach (string file in FileNames)
            {
                if (DocumentFiling.IsDocument(file))
                {
                    lblStatus.Text = "Uploading " + Path.GetFileName(file);
                    // This lets the label repaint before Store blocks the UI thread.
                    Application.DoEvents();
                    DocumentFiling.Store(file, Path.GetFileName(file), Kind, CustomerCode, StructureCode, Location, DocumentFiling.GetText(file));
                }
                // Skipped files advance the bar too, so it reaches Maximum after the last file.
                progressBar1.Value++;
            }
        }

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 13);
            this.lblStatus.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 34);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // BrowseDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrowseDoc";
            this.ShowInTaskbar = false;
            this.Text = "Upload Documents";
            this.Shown += new System.EventHandler(this.BrowseDoc_Shown);
            this.ResumeLayout(false);
        }
    }
}
