namespace KYC
{
    partial class Detail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameValue = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblLocationValue = new System.Windows.Forms.Label();
            this.lblCreated = new System.Windows.Forms.Label();
            this.lblCreatedValue = new System.Windows.Forms.Label();
            this.lblReadOnly = new System.Windows.Forms.Label();
            this.lblReadOnlyValue = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblPasswordValue = new System.Windows.Forms.Label();
            this.lblDocuments = new System.Windows.Forms.Label();
            this.lblDocumentsValue = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblNameValue
            // 
            this.lblNameValue.Location = new System.Drawing.Point(120, 15);
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.Size = new System.Drawing.Size(280, 13);
            this.lblNameValue.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 39);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(100, 13);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = "Location";
            // 
            // lblLocationValue
            // 
            this.lblLocationValue.Location = new System.Drawing.Point(120, 39);
            this.lblLocationValue.Name = "lblLocationValue";
            this.lblLocationValue.Size = new System.Drawing.Size(280, 13);
            this.lblLocationValue.TabIndex = 3;
            // 
            // lblCreated
            // 
            this.lblCreated.AutoSize = true;
            this.lblCreated.Location = new System.Drawing.Point(12, 63);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(100, 13);
            this.lblCreated.TabIndex = 4;
            this.lblCreated.Text = "Created on";
            // 
            // lblCreatedValue
            // 
            this.lblCreatedValue.Location = new System.Drawing.Point(120, 63);
            this.lblCreatedValue.Name = "lblCreatedValue";
            this.lblCreatedValue.Size = new System.Drawing.Size(280, 13);
            this.lblCreatedValue.TabIndex = 5;
            // 
            // lblReadOnly
            // 
            this.lblReadOnly.AutoSize = true;
            this.lblReadOnly.Location = new System.Drawing.Point(12, 87);
            this.lblReadOnly.Name = "lblReadOnly";
            this.lblReadOnly.Size = new System.Drawing.Size(100, 13);
            this.lblReadOnly.TabIndex = 6;
            this.lblReadOnly.Text = "Read only";
            // 
            // lblReadOnlyValue
            // 
            this.lblReadOnlyValue.Location = new System.Drawing.Point(120, 87);
            this.lblReadOnlyValue.Name = "lblReadOnlyValue";
            this.lblReadOnlyValue.Size = new System.Drawing.Size(280, 13);
            this.lblReadOnlyValue.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 111);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(100, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password protected";
            // 
            // lblPasswordValue
            // 
            this.lblPasswordValue.Location = new System.Drawing.Point(120, 111);
            this.lblPasswordValue.Name = "lblPasswordValue";
            this.lblPasswordValue.Size = new System.Drawing.Size(280, 13);
            this.lblPasswordValue.TabIndex = 9;
            // 
            // lblDocuments
            // 
            this.lblDocuments.AutoSize = true;
            this.lblDocuments.Location = new System.Drawing.Point(12, 135);
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.Size = new System.Drawing.Size(100, 13);
            this.lblDocuments.TabIndex = 10;
            this.lblDocuments.Text = "Documents";
            // 
            // lblDocumentsValue
            // 
            this.lblDocumentsValue.Location = new System.Drawing.Point(120, 135);
            this.lblDocumentsValue.Name = "lblDocumentsValue";
            this.lblDocumentsValue.Size = new System.Drawing.Size(280, 13);
            this.lblDocumentsValue.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(325, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(412, 200);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblLocationValue);
            this.Controls.Add(this.lblCreated);
            this.Controls.Add(this.lblCreatedValue);
            this.Controls.Add(this.lblReadOnly);
            this.Controls.Add(this.lblReadOnlyValue);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblPasswordValue);
            this.Controls.Add(this.lblDocuments);
            this.Controls.Add(this.lblDocumentsValue);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detail";
            this.ShowInTaskbar = false;
            this.Text = "Structure Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameValue;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblLocationValue;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.Label lblCreatedValue;
        private System.Windows.Forms.Label lblReadOnly;
        private System.Windows.Forms.Label lblReadOnlyValue;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblPasswordValue;
        private System.Windows.Forms.Label lblDocuments;
        private System.Windows.Forms.Label lblDocumentsValue;
        private System.Windows.Forms.Button btnClose;
    }
}
