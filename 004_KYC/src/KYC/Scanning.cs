/*
 * Scans pages through the TWAIN control and files them as one document. The constructor keeps the
 * target customer, structure, kind and location, and proposes a time-stamped name. Scan clears
 * Pages and starts acquisition. The control then raises OnAcquire once per page, followed by
 * OnCancel or OnFinish. OnFinish merges the collected files into one multipage TIFF in the temp
 * folder and passes it, with its text, to DocumentFiling.Store.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using AxTwainControlX;
using RenviTra.IEvolution;

namespace KYC
{
    // Scans pages with the scanner control and stores them in a structure of the cabinet as one TIFF document, with
    // its text for the content search.
    public class Scanning : Form
    {
        private long CustomerCode;
        private long StructureCode;
        private string Kind;
        private string Location;
        /// <summary>
        /// Holds the ImageFile value of each acquired page, in scan order; it is shared between the
        /// Scan click and the control's events.
        /// </summary>
        private ArrayList Pages = new ArrayList();
        private System.Windows.Forms.Label label1;
        internal TextBox txtName;
        private System.Windows.Forms.Label lblStatus;
        internal Button btnScan;
        private Button btnCancel;
        private AxTwain axTwain1;

        public Scanning(long customerCode, long structureCode, string kind, string location)
        {
            InitializeComponent();
            CustomerCode = customerCode;
            StructureCode = structureCode;
            Kind = kind;
            Location = location;
            txtName.Text = "Scan " + Session.AppState.GetCurrentTimeStamp();
        }

        internal void btnScan_Click(object sender, EventArgs e)
        {
            // A name is required because it becomes the file name.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please specify the name for the document.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return;
            }
            // Cleared so that a second scan does not keep the pages of an earlier one.
            Pages.Clear();
            lblStatus.Text = "Scanning...";
            axTwain1.Acquire();
        }

        private void axTwain1_OnAcquire(object sender, EventArgs e)
        {
            Pages.Add(axTwain1.ImageFile);
            lblStatus.Text = "Page " + Pages.Count + " scanned";
            // Lets the status label repaint between pages.
            Application.DoEvents();
        }

        private void axTwain1_OnCancel(object sender, EventArgs e)
        {
            lblStatus.Text = "Scanning cancelled.";
        }

        private void axTwain1_OnFinish(object sender, EventArgs e)
        {
            try
            {
                lblStatus.Text = "Saving " + Pages.Count + " pages...";
                Application.DoEvents();
                // For this one kind, when the node selected in the owner window is at level 1, the
                // document is filed with structure code 0.
                if (Kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA") && DocumentFiling.SelectedNode(Owner).Level == 1)
                    StructureCode = 0;
                // GetFileName drops any folder part of the typed name: "a\b" becomes "b.tif" in
                // the temp folder.
                string file = Path.Combine(Path.GetTempPath(), Path.GetFileName(txtName.Text.Trim()) + ".tif");
                IEImageList tiff = new IEImageList();
                for (int i = 0; i < Pages.Count; i++)
                    tiff.SetImage(tiff.AppendImage(), Convert.ToString(Pages[i]));
                tiff.SaveImages(file);
                tiff.Dispose();
                DocumentFiling.Store(file, Path.GetFileName(file), Kind, CustomerCode, StructureCode, Location, DocumentFiling.GetText(file));
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open showing the error, and the error is logged.
                lblStatus.Text = ex.Message;
                ErrorLogger.addNewLogEntry("KYC", "Scanning", "axTwain1_OnFinish", ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.axTwain1 = new AxTwainControlX.AxTwain();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Document name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(267, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 42);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 13);
            this.lblStatus.TabIndex = 2;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(216, 64);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 3;
            this.btnScan.Text = "&Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // axTwain1
            // 
            this.axTwain1.Location = new System.Drawing.Point(12, 64);
            this.axTwain1.Name = "axTwain1";
            this.axTwain1.Size = new System.Drawing.Size(1, 1);
            this.axTwain1.TabIndex = 5;
            this.axTwain1.OnAcquire += new System.EventHandler(this.axTwain1_OnAcquire);
            this.axTwain1.OnCancel += new System.EventHandler(this.axTwain1_OnCancel);
            this.axTwain1.OnFinish += new System.EventHandler(this.axTwain1_OnFinish);
            // 
            // Scanning
            // 
            this.AcceptButton = this.btnScan;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 99);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.axTwain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Scanning";
            this.ShowInTaskbar = false;
            this.Text = "Scan Document";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
