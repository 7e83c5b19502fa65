/*
 * Converts each selected stored TIFF document to PDF and files the PDF back as a new document of
 * the same kind, together with the TIFF's extracted text. The constructor only records its
 * arguments. The work runs from the Shown handler, so the dialog is already visible while
 * SaveAsPdf updates the label and progress bar for each document, pumping messages with
 * Application.DoEvents. An exception stops the loop and is logged and shown, and the form closes
 * in either case.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using RenviTra.IEvolution;

namespace KYC
{
    // Saves the chosen TIFF documents of a structure again as PDF documents in the same structure, with the TIFF's
    // text for the content search. type: 0 personal, 1 customer, 2 general. It starts when shown and closes when done.
    public class saveaspdf : Form
    {
        private long CustomerCode;
        private long StructureCode;
        private ArrayList DocumentCodes;
        private string Location;
        private int DocumentType;
        private System.Windows.Forms.Label lblStatus;
        private ProgressBar progressBar1;

        public saveaspdf(long customerCode, long structureCode, ArrayList documentCodes, string location, int type)
        {
            InitializeComponent();
            CustomerCode = customerCode;
            StructureCode = structureCode;
            DocumentCodes = documentCodes;
            Location = location;
            DocumentType = type;
        }

        private void saveaspdf_Shown(object sender, EventArgs e)
        {
            try
            {
                // For customer documents, when the owner's selected tree node is at level 1, the
                // PDFs are filed with structure code 0 instead of the structure code that was
                // passed in.
                if (DocumentType == 1 && DocumentFiling.SelectedNode(Owner).Level == 1)
                    StructureCode = 0;
                SaveAsPdf();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("KYC", "saveaspdf", "SaveAsPdf", ex.Message);
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Close runs after success and after failure alike. Documents stored before an
            // exception stay stored.
            Close();
        }

        internal void SaveAsPdf()
        {
            string[] kinds = { Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"), Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") };
            // Maximum equals the number of codes and the loop adds one per stored document, so the
            // bar is full when all are done. An empty list stores nothing.
            progressBar1.Maximum = DocumentCodes.Count;
            foreach (object code in DocumentCodes)
            {
                long documentCode = Convert.ToInt64(code);
                string tif;
                // Any type other than 0 or 1 reads from the general repository.
                if (DocumentType == 0)
                    tif = new PersonalDocuments.DocumentRepository().SaveDocumentToTempFile(documentCode);
                else if (DocumentType == 1)
                    tif = new CustomerDocuments.DocumentRepository().ExtractDocumentToTemp(documentCode);
                else
                    tif = new GeneralDocuments.DocumentRepository().ExtractDocumentToTemp(documentCode);
                lblStatus.Text = "Converting " + Path.GetFileName(tif);
                Application.DoEvents();
                // The PDF is written next to the temporary TIFF under the same name, for example
                // scan.tif gives scan.pdf.
                string pdf = Path.ChangeExtension(tif, ".pdf");
                IEImageList pages = new IEImageList();
                pages.LoadImages(tif);
                pages.SaveImages(pdf);
                // The image list is disposed before Store, but this line is not reached if
                // LoadImages or SaveImages throws.
                pages.Dispose();
                // The search text is taken from the TIFF, not from the new PDF.
                DocumentFiling.Store(pdf, Path.GetFileName(pdf), kinds[DocumentType], CustomerCode, StructureCode, Location, DocumentFiling.GetText(tif));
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
            // saveaspdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "saveaspdf";
            this.ShowInTaskbar = false;
            this.Text = "Save as PDF";
            this.Shown += new System.EventHandler(this.saveaspdf_Shown);
            this.ResumeLayout(false);
        }
    }
}
