/*
 * Stores the files of FolderPath in name order. Each file that DocumentFiling.IsDocument accepts
 * goes to DocumentFiling.Store, together with its text from GetText, under the selected node's
 * FullPath. The two-argument constructor fixes Kind to a decoded default. The import starts when
 * the form is shown, and the form closes afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace KYC
{
    // Imports the TIFF and PDF files of a folder into a structure of the cabinet, each with its text for the content
    // search; other files are skipped. It starts when shown and closes when done; bSuccess tells the cabinet how it went.
    public class Import : Form
    {
        /// <summary>
        /// This is set only after every file has been handled, so any exception leaves it false.
        /// </summary>
        public bool bSuccess = false;
        private string FolderPath;
        private long StructureCode;
        private long CustomerCode;
        private string Kind;
        private System.Windows.Forms.Label lblStatus;
        private ProgressBar progressBar1;

        // A customer's structure (or the customer itself): the structure and customer come from the cabinet's node.
        public Import(string folderPath, long structureCode) : this(folderPath, structureCode, Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
        {
        }

        /// <summary>
        /// Kind is stored as given and later compared with decoded strings.
        /// </summary>
        public Import(string folderPath, long structureCode, string kind)
        {
            InitializeComponent();
            FolderPath = folderPath;
            StructureCode = structureCode;
            Kind = kind;
        }

        private void Import_Shown(object sender, EventArgs e)
        {
            try
            {
                if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                {
                    TreeNode node = DocumentFiling.SelectedNode(Owner);
                    CustomerCode = ((Structure)Owner).GetCustomerCodefromTreeNode(node, node.Level);
                    // At level 1, StructureCode becomes 0 and replaces the value passed in.
                    if (node.Level == 1)
                        StructureCode = 0;
                }
                // The location is the selected node's FullPath, read again after the customer
                // lookup.
                ImportFolder(DocumentFiling.SelectedNode(Owner).FullPath);
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("KYC", "Import", "ImportFolder", ex.Message);
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        internal void ImportFolder(string location)
        {
            // Only files directly in the folder are listed; subfolders are not searched.
            string[] files = Directory.GetFiles(FolderPath);
            // Sorting by full path makes files be stored in name order.
            Array.Sort(files);
            progressBar1.Maximum = files.Length;
            foreach (string file in files)
            {
                if (DocumentFiling.IsDocument(file))
                {
                    lblStatus.Text = "Importing " + Path.GetFileName(file);
                    Application.DoEvents();
                    DocumentFiling.Store(file, Path.GetFileName(file), Kind, CustomerCode, StructureCode, location, DocumentFiling.GetText(file));
                }
                // The bar also advances for skipped files, because Maximum counts every file in
                // the folder.
                progressBar1.Value++;
            }
            bSuccess = true;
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
            // Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Import";
            this.ShowInTaskbar = false;
            this.Text = "Import Structure";
            this.Shown += new System.EventHandler(this.Import_Shown);
            this.ResumeLayout(false);
        }
    }
}
