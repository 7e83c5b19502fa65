/*
 * Picks one of three document repositories by comparing Kind with decoded strings, lists the
 * documents of the structure, extracts each one to a temp file and copies it into FolderPath. The
 * work starts in the Shown handler, and the form closes afterwards whether it succeeded or not.
 * Progress goes to a label and a bar, with DoEvents between documents so they repaint.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace KYC
{
    // Writes the documents of a structure of the cabinet into a folder under their own names. It starts when shown and
    // closes when done; bSuccess tells the cabinet how it went.
    public class Export : Form
    {
        /// <summary>
        /// This is set only after the loop finishes, so it stays false if any document throws.
        /// </summary>
        public bool bSuccess = false;
        private string FolderPath;
        private long StructureCode;
        /// <summary>
        /// This is assigned only in Export_Shown for one kind; for the other kinds it stays 0.
        /// </summary>
        private long CustomerCode;
        private string Kind;
        private System.Windows.Forms.Label lblStatus;
        private ProgressBar progressBar1;

        // A customer's structure (or the customer itself): the structure and customer come from the cabinet's node.
        public Export(string folderPath, long structureCode, string kind)
        {
            InitializeComponent();
            FolderPath = folderPath;
            StructureCode = structureCode;
            Kind = kind;
        }

        public Export(string folderPath, long structureCode, string kind, string structureName) : this(folderPath, structureCode, kind)
        {
            Text = "Export " + structureName;
        }

        private void Export_Shown(object sender, EventArgs e)
        {
            try
            {
                // For this kind, Owner must be a Structure with a selected node; a failed cast
                // throws into the catch below.
                if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                {
                    TreeNode node = DocumentFiling.SelectedNode(Owner);
                    CustomerCode = ((Structure)Owner).GetCustomerCodefromTreeNode(node, node.Level);
                    // A level-1 node resets StructureCode to 0, so the listing uses code 0 instead
                    // of the value passed in.
                    if (node.Level == 1)
                        StructureCode = 0;
                }
                ExportDocuments();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("KYC", "Export", "ExportDocuments", ex.Message);
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after success and after a caught error alike.
            Close();
        }

        internal void ExportDocuments()
        {
            DataTable documents;
            if (Kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                documents = new PersonalDocuments.DocumentRepository().GetDocumentList(StructureCode);
            else if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                documents = new CustomerDocuments.DocumentRepository().GetDocumentList(CustomerCode, StructureCode);
            else
                documents = new GeneralDocuments.DocumentRepository().GetDocumentList(StructureCode);
            // Each row adds one to the bar, so it reaches Maximum only when every document has
            // been copied.
            progressBar1.Maximum = documents.Rows.Count;
            foreach (DataRow row in documents.Rows)
            {
                // Column 1 is shown as the name and column 0 is read as the document code, so this
                // depends on the column order of the returned table.
                lblStatus.Text = "Exporting " + Convert.ToString(row[1]);
                Application.DoEvents();
                long documentCode = Convert.ToInt64(row[0]);
                string file;
                if (Kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                    file = new PersonalDocuments.DocumentRepository().SaveDocumentToTempFile(documentCode);
                else if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                    file = new CustomerDocuments.DocumentRepository().ExtractDocumentToTemp(documentCode);
                else
                    file = new GeneralDocuments.DocumentRepository().ExtractDocumentToTemp(documentCode);
                // The target takes the temp file's name, not row[1]. Overwrite is true, so an
                // existing file of that name in the folder is replaced.
                File.Copy(file, Path.Combine(FolderPath, Path.GetFileName(file)), true);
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
            // Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export";
            this.ShowInTaskbar = false;
            this.Text = "Export Structure";
            this.Shown += new System.EventHandler(this.Export_Shown);
            this.ResumeLayout(false);
        }
    }
}
