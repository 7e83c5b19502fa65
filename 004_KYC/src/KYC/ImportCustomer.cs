/*
 * Imports customer rows from a CSV file into the customer database while a dialog shows progress
 * and the rows it rejected. Loading the form starts a background thread, which hands the whole
 * import back to the UI thread through Invoke, so the reading loop runs on the UI thread and keeps
 * the window painting with DoEvents. Each data line is split into fields, checked for blank and
 * duplicate key values, and then either listed as an error or inserted. When the loop ends or
 * fails, the progress bar is hidden and the button is enabled again; clicking that button closes
 * the form.
 */
using System;
using System.IO;
using CustomerData;
namespace KYC
{

    public partial class ImportCustomer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Path of the CSV file to read, set once by the constructor and opened only when the
        /// import runs.
        /// </summary>
        private string varCustomerImportCSV = "";
        /// <summary>
        /// Kept so the thread is referenced for the form's lifetime; as a background thread it does
        /// not keep the process alive after the form's application exits.
        /// </summary>
        private System.Threading.Thread this_thread_import__customer;
        private System.Windows.Forms.Label lblCustomerFileBrowsePath;
        private System.Windows.Forms.Button btnImportNow;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.Windows.Forms.ListBox listBoxErrors;
        private System.Windows.Forms.Label label1;

        private System.ComponentModel.IContainer components = null;
        public ImportCustomer(string CustomerCSV)
        {
            InitializeComponent();
            varCustomerImportCSV = CustomerCSV;
        }

        /// <summary>
        /// Disables the button before starting the thread, so the dialog cannot be closed through
        /// it until the import re-enables it.
        /// </summary>
        private void ImportCustomer_Load(object sender, System.EventArgs e)
        {
            btnImportNow.Enabled = false;
            this_thread_import__customer = new System.Threading.Thread(importCustomer);
            this_thread_import__customer.IsBackground = true;                            ///// Background Thread
            this_thread_import__customer.Start();

        }

        public void importCustomer()
        {


            try
            {
                // Invoke blocks this thread until the import has finished on the UI thread,
                // because the import reads and writes controls that belong to that thread. An
                // exception rethrown by the import comes back out of Invoke and lands in the catch
                // below.
                Invoke(new Import_Customer(importCatCustomerDB));

            }
            catch
            {

                // Any failure of the import, whether reading, parsing or inserting, ends here as a
                // single message box; details are only in the log entry written by the import's
                // own catch.
                System.Windows.Forms.MessageBox.Show(Utilities.DecodeBase64Unicode("TwBwAGUAcgBhAHQAaQBvAG4AIABmAGEAaQBsAGUAZAAuACAAUABsAGUAYQBzAGUAIAB2AGUAcgBpAGYAeQAgAHQAaABhAHQAIAB0AGgAZQAgAHMAZQBsAGUAYwB0AGUAZAAgAGYAaQBsAGUAIABpAHMAIABuAG8AdAAgAG8AcABlAG4ALgA="), Utilities.DecodeBase64Unicode(""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }


        private void btnCancelPayee_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCustomerFileBrowsePath = new System.Windows.Forms.Label();
            this.btnImportNow = new System.Windows.Forms.Button();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.listBoxErrors = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // lblCustomerFileBrowsePath
            // 
            this.lblCustomerFileBrowsePath.AutoSize = true;
            this.lblCustomerFileBrowsePath.Location = new System.Drawing.Point(3, 12);
            this.lblCustomerFileBrowsePath.Name = Utilities.DecodeBase64Unicode("");
            this.lblCustomerFileBrowsePath.Size = new System.Drawing.Size(106, 13);
            this.lblCustomerFileBrowsePath.TabIndex = 8;
            this.lblCustomerFileBrowsePath.Text =Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAaQBuAGcAIABDAHUAcwB0AG8AbQBlAHIAIAA6ACAA");
            // 
            // btnImportNow
            // 
            this.btnImportNow.Location = new System.Drawing.Point(272, 245);
            this.btnImportNow.Name = Utilities.DecodeBase64Unicode("YgB1AHQAdABvAG4AMQA=");
            this.btnImportNow.Size = new System.Drawing.Size(75, 23);
            this.btnImportNow.TabIndex = 7;
            this.btnImportNow.Text = Utilities.DecodeBase64Unicode("");
            this.btnImportNow.UseVisualStyleBackColor = true;
            this.btnImportNow.Click += new System.EventHandler(this.btnCancelPayee_Click);
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(6, 37);
            this.progressBarUpdate.Name = Utilities.DecodeBase64Unicode("cAByAG8AZwByAGUAcwBzAEIAYQByADEA");
            this.progressBarUpdate.Size = new System.Drawing.Size(336, 15);
            this.progressBarUpdate.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarUpdate.TabIndex = 6;
            // 
            // listBoxErrors
            // 
            this.listBoxErrors.FormattingEnabled = true;
            this.listBoxErrors.Location = new System.Drawing.Point(6, 78);
            this.listBoxErrors.Name = Utilities.DecodeBase64Unicode("");
            this.listBoxErrors.Size = new System.Drawing.Size(341, 160);
            this.listBoxErrors.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 61);
            this.label1.Name = Utilities.DecodeBase64Unicode("");
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMAIABmAGEAaQBsAGUAZAAgAHQAbwAgAGkAbQBwAG8AcgB0AA==");

            // 
            // ImportCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxErrors);
            this.Controls.Add(this.lblCustomerFileBrowsePath);
            this.Controls.Add(this.btnImportNow);
            this.Controls.Add(this.progressBarUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAQwB1AHMAdABvAG0AZQByAA==");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAIABDAHUAcwB0AG8AbQBlAHIA");
            this.Load += new System.EventHandler(this.ImportCustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Read the Customer CSV and import all Customer to database
        /// </summary>
        
        private void importCatCustomerDB()
        {
            // Declared outside the try so the catch can close the file if a later step throws.
            System.IO.TextReader readFile = null;
            try
            {
                // One database object serves every row, both for the existence checks and for the
                // inserts.
                CustomerDatabase customerRecords = new CustomerDatabase();
                readFile = new StreamReader(varCustomerImportCSV);
                string readLine;
                int intReadCounter = 0;
                while ((readLine = readFile.ReadLine()) != null)
                {
                    string varCustomerCode = "";
                    string varForm = "";
                    string varTitles = "";
                    string varGender = "";
                    string varNationalID = "";
                    string varPAN_No = "";
                    // Name, address and phone start with a non-empty default, so a row too short
                    // to reach these columns still supplies a value to the insert.
                    string varCustomerName = Utilities.DecodeBase64Unicode("MAA=");
                    string varAddress = Utilities.DecodeBase64Unicode("MAA=");
                    string varPhone = Utilities.DecodeBase64Unicode("MAA=");
                    // The counter is zero only before the first line, so only that line is skipped
                    // as a header. It is never reset, so later rows are never skipped for this
                    // reason.
                    if (intReadCounter == 0)
                    {
                        intReadCounter += 1;
                        continue;
                    }
                    // Each column is read in its own try, so a short row leaves only its missing
                    // fields at their defaults. For example, a row with 5 fields fills indexes 0
                    // to 4, and PAN, name, address and phone keep their initial values.
                    try {
                        varCustomerCode = SplitCsvLine(readLine)[0];
                    }
                    catch { }
                    try {
                        varForm = SplitCsvLine(readLine)[1];
                    }
                    catch { }
                    try {
                        varTitles = SplitCsvLine(readLine)[2];
                    }
                    catch { }
                    try {
                        varGender = SplitCsvLine(readLine)[3];
                    }
                    catch { }
                    try {
                        varNationalID = SplitCsvLine(readLine)[4];
                    }
                    catch { }
                    try {
                        varPAN_No = SplitCsvLine(readLine)[5];
                    }
                    catch { }
                    try {
                        varCustomerName = SplitCsvLine(readLine)[6];
                    }
                    catch { }
                    try {
                        varAddress = SplitCsvLine(readLine)[7];
                    }
                    catch { }
                    try {
                        varPhone = SplitCsvLine(readLine)[8];
                    } 
                    catch { }

                    #region Empry/Missing Column Validation
                    // A row with a blank Titles column is skipped silently, since Titles is also
                    // the text used to name the row in every error message.
                    if (varTitles.Trim() == "") 
                        continue;
                    // The else-if chain reports only the first failed check per row: blank code,
                    // form and PAN first, then duplicates in the same order. A row reaches the
                    // insert only when all six checks pass.
                    if (varCustomerCode.Trim() == "") 
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAE4AbwB0ACAAYQAgAHYAYQBsAGkAZAAgAEMAdQBzAHQAbwBtAGUAcgAgAEMAbwBkAGUA"));
                    else if (varForm.Trim() == "") 
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAE4AbwB0ACAAYQAgAHYAYQBsAGkAZAAgAEYAbwByAG0AIABOAG8ALgA="));
                    else if (varPAN_No.Trim() == "") 
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAE4AbwB0ACAAYQAgAHYAYQBsAGkAZAAgAFAAQQBOACAATgBvAC4A"));
                    #endregion

                    #region Duplicate Validation
                    else if (customerRecords.CustomerCodeExists(varCustomerCode.Trim())) 
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAEQAdQBwAGwAaQBjAGEAdABlACAAQwB1AHMAdABvAG0AZQByACAAQwBvAGQAZQAuAA=="));
                    else if (customerRecords.FormNoExists(varForm.Trim())) 
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAEQAdQBwAGwAaQBjAGEAdABlACAARgBvAHIAbQAgAE4AbwAuAA=="));
                    else if (customerRecords.PanNoExists(varPAN_No.Trim()))
                        listBoxErrors.Items.Add(Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAOgAgAA==") + varTitles + Utilities.DecodeBase64Unicode("IAAsACAAUgBlAGEAcwBvAG4AOgAgAEQAdQBwAGwAaQBjAGEAdABlACAAUABBAE4AIABOAG8ALgA="));
                    #endregion

                    else
                    {
                        // Shows the current row's title in the status label; DoEvents below lets
                        // the label repaint while the loop keeps the UI thread busy.
                        lblCustomerFileBrowsePath.Text = Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAaQBuAGcAIABDAHUAcwB0AG8AbQBlAHIAIAA6ACAA") + varTitles;
                        // Gender becomes 1 only when the field equals one of the two encoded
                        // values tested on the second comparison. Blank, the first pair and any
                        // other value all give 0.
                        int varGenderID = 0;
                        if (varGender == "") varGenderID = 0;
                        else if (varGender == Utilities.DecodeBase64Unicode("TQA=") || varGender == Utilities.DecodeBase64Unicode("bQA="))
                            varGenderID = 0;
                        else if (varGender == Utilities.DecodeBase64Unicode("RgA=") || varGender == Utilities.DecodeBase64Unicode("ZgA="))
                            varGenderID = 1;
                        else
                            varGenderID = 0;
                        customerRecords.InsertCustomer(varCustomerCode, varForm, varAddress, varPhone, varCustomerName, varTitles, varNationalID, varPAN_No, varGenderID);

                        // Counts inserted rows; its only effect in the loop is keeping the header
                        // check false.
                        intReadCounter += 1;
                        // Pumps pending window messages so the marquee, label and error list
                        // update during a long file.
                        System.Windows.Forms.Application.DoEvents();
                    }

                }
                readFile.Close();

                lblCustomerFileBrowsePath.Text = Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAaQBuAGcAIABEAG8AbgBlAC4A");

                this.progressBarUpdate.Visible = false;
                this.btnImportNow.Enabled = true;
            }
            catch (Exception Er)
            {
                // Logs the failure before tidying the dialog. The rethrow then sends the exception
                // back through Invoke to the thread method.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAQwB1AHMAdABvAG0AZQByAA=="), Utilities.DecodeBase64Unicode("aQBtAHAAbwByAHQAQwB1AHMAbwB0AG0AZQByAEQAZQB0AGEAaQBsAA=="), Er.Message);
                if (readFile != null)
                    readFile.Close();
                this.progressBarUpdate.Visible = false;
                this.btnImportNow.Enabled = true;
                throw;
            }
        }

        // The fields of a CSV line: a field in double quotes may hold commas, and "" in it stands for one quote.
        private static string[] SplitCsvLine(string line)
        {
            // Walks the line once, building the current field in a StringBuilder and toggling the
            // quoted flag at each quote.
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                // A doubled quote counts as a literal quote only inside a quoted field; the ++i
                // consumes the second quote. Outside quotes, a doubled quote toggles the flag
                // twice and adds nothing. For example, "x""y" yields x"y.
                if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                    field.Append(line[++i]);
                else if (line[i] == '"')
                    quoted = !quoted;
                else if (line[i] == ',' && !quoted)
                {
                    // A comma ends a field only outside quotes; clearing Length reuses the
                    // builder. For example, a,"b,c",d gives a, b,c and d.
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                    field.Append(line[i]);
            }
            // The last field is always added, so an empty line gives one empty field and a
            // trailing comma gives an empty last field.
            fields.Add(field.ToString());
            return fields.ToArray();
        }

    }
}
