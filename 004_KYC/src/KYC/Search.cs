using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace KYC
{
    public class Search : System.Windows.Forms.Form
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTSurName;
        private System.Windows.Forms.Label lblCustName;
        private System.Windows.Forms.TextBox txtAdvSearchPAN;
        private System.Windows.Forms.Label lblPAN;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.Label lblCustCode;
        private System.Windows.Forms.RadioButton optFilter;
        private System.Windows.Forms.RadioButton optDocSearch;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbAuthStatus;
        private System.Windows.Forms.TextBox txtAccNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtDocName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgrSearchResults;
        private System.Windows.Forms.Button btnAdvSearch_Find;
        private System.Windows.Forms.Button btnClearAdvSchFields;
        private System.Windows.Forms.DateTimePicker dtpCreationDate;
        private System.Windows.Forms.ComboBox cmbAmountRelation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTNsameOption;
        private System.Windows.Forms.ComboBox cmbAdvSearchBET_OPR;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbTBackupOption;
        private System.Windows.Forms.ComboBox cmbAdvSearchPAN_BACKUP;
        private System.Windows.Forms.ComboBox cmb_CustomerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPANBACKUP;
        private System.Windows.Forms.Label lblPANBackup;
        private System.Windows.Forms.ComboBox cmb_CustomerCity;
        private System.Windows.Forms.Label lblCustCity;
        private System.Windows.Forms.RadioButton optAdvSearchCustomers;
        private System.Windows.Forms.RadioButton optAdvSearchNewCustomers;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ContextMenuStrip ctxSearchResults;
        private System.Windows.Forms.ToolStripMenuItem openCustomerTile;
        private System.Windows.Forms.ToolStripMenuItem openDocument;
        private System.Windows.Forms.ComboBox cmbDocumentType;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;
        private ArrayList alAgentIds = new ArrayList();
        private ArrayList alCategoryCodes = new ArrayList();
        private ArrayList alSegmentIds = new ArrayList();

        public Search()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbTNsameOption = new System.Windows.Forms.ComboBox();
            this.cmbAdvSearchBET_OPR = new System.Windows.Forms.ComboBox();
            this.txtTSurName = new System.Windows.Forms.TextBox();
            this.lblCustName = new System.Windows.Forms.Label();
            this.lblPAN = new System.Windows.Forms.Label();
            this.txtAdvSearchPAN = new System.Windows.Forms.TextBox();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustCode = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbTBackupOption = new System.Windows.Forms.ComboBox();
            this.cmbAdvSearchPAN_BACKUP = new System.Windows.Forms.ComboBox();
            this.cmb_CustomerName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPANBACKUP = new System.Windows.Forms.ComboBox();
            this.lblPANBackup = new System.Windows.Forms.Label();
            this.cmb_CustomerCity = new System.Windows.Forms.ComboBox();
            this.lblCustCity = new System.Windows.Forms.Label();
            this.optAdvSearchCustomers = new System.Windows.Forms.RadioButton();
            this.optAdvSearchNewCustomers = new System.Windows.Forms.RadioButton();
            this.optFilter = new System.Windows.Forms.RadioButton();
            this.btnAdvSearch_Find = new System.Windows.Forms.Button();
            this.btnClearAdvSchFields = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbDocumentType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpCreationDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAmountRelation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAuthStatus = new System.Windows.Forms.ComboBox();
            this.txtAccNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtDocName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.optDocSearch = new System.Windows.Forms.RadioButton();
            this.dgrSearchResults = new System.Windows.Forms.DataGridView();
            this.ctxSearchResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openCustomerTile = new System.Windows.Forms.ToolStripMenuItem();
            this.openDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSearchResults)).BeginInit();
            this.ctxSearchResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            
            this.splitContainer1.Name =Utilities.DecodeBase64Unicode("cwBwAGwAaQB0AEMAbwBuAHQAYQBpAG4AZQByADEA");
            
            
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.optFilter);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdvSearch_Find);
            this.splitContainer1.Panel1.Controls.Add(this.btnClearAdvSchFields);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.optDocSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgrSearchResults);
            this.splitContainer1.Size = new System.Drawing.Size(1028, 746);
            this.splitContainer1.SplitterDistance = 322;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.optAdvSearchCustomers);
            this.groupBox4.Controls.Add(this.optAdvSearchNewCustomers);
            
            this.groupBox4.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADQA");
            
            this.groupBox4.Location = new System.Drawing.Point(12, 30);
            this.groupBox4.Size = new System.Drawing.Size(296, 255);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbTNsameOption);
            this.groupBox1.Controls.Add(this.cmbAdvSearchBET_OPR);
            this.groupBox1.Controls.Add(this.txtTSurName);
            this.groupBox1.Controls.Add(this.lblCustName);
            this.groupBox1.Controls.Add(this.lblPAN);
            this.groupBox1.Controls.Add(this.txtAdvSearchPAN);
            this.groupBox1.Controls.Add(this.txtCustomerCode);
            this.groupBox1.Controls.Add(this.lblCustCode);
            
            this.groupBox1.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADEA");
            
            this.groupBox1.Location = new System.Drawing.Point(5, 35);
            this.groupBox1.Size = new System.Drawing.Size(286, 96);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;

            this.groupBox1.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
            // 
            // cmbTNsameOption
            // 
            this.cmbTNsameOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTNsameOption.FormattingEnabled = true;
            this.cmbTNsameOption.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbTNsameOption.Location = new System.Drawing.Point(223, 41);
            this.cmbTNsameOption.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbTNsameOption.Size = new System.Drawing.Size(56, 21);
            this.cmbTNsameOption.TabIndex = 4;
            // 
            // cmbAdvSearchBET_OPR
            // 
            this.cmbAdvSearchBET_OPR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdvSearchBET_OPR.FormattingEnabled = true;
            this.cmbAdvSearchBET_OPR.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbAdvSearchBET_OPR.Location = new System.Drawing.Point(223, 15);
            
            this.cmbAdvSearchBET_OPR.Name =Utilities.DecodeBase64Unicode("YwBtAGIAMQBfAE8AcAAxAA==");
            
            this.cmbAdvSearchBET_OPR.Size = new System.Drawing.Size(56, 21);
            this.cmbAdvSearchBET_OPR.TabIndex = 2;
            // 
            // txtTSurName
            // 
            this.txtTSurName.Location = new System.Drawing.Point(101, 42);
            this.txtTSurName.Name =Utilities.DecodeBase64Unicode("dAB4AHQAYwB1AHMAdABuAGEAbQBlAA==");
            
            this.txtTSurName.Size = new System.Drawing.Size(116, 20);
            this.txtTSurName.TabIndex = 3;
            // 
            // lblCustName
            // 
            this.lblCustName.AutoSize = true;
            this.lblCustName.Location = new System.Drawing.Point(12, 45);
            
            this.lblCustName.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblCustName.Size = new System.Drawing.Size(82, 13);
            this.lblCustName.TabIndex = 6;
            this.lblCustName.Text =Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAATgBhAG0AZQA=");
            // 
            // lblPAN
            // 
            this.lblPAN.AutoSize = true;
            this.lblPAN.Location = new System.Drawing.Point(12, 71);
            
            this.lblPAN.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblPAN.Size = new System.Drawing.Size(49, 13);
            this.lblPAN.TabIndex = 5;
            this.lblPAN.Text =Utilities.DecodeBase64Unicode("UABBAE4AIAAgAE4AbwA=");
            // 
            // txtAdvSearchPAN
            // 
            this.txtAdvSearchPAN.Location = new System.Drawing.Point(101, 68);
            this.txtAdvSearchPAN.Name =Utilities.DecodeBase64Unicode("dAB4AHQAUABBAE4A");
            
            this.txtAdvSearchPAN.Size = new System.Drawing.Size(116, 20);
            this.txtAdvSearchPAN.TabIndex = 5;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(101, 16);
            this.txtCustomerCode.Name =Utilities.DecodeBase64Unicode("dAB4AHQAQwB1AHMAdABjAG8AZABlAA==");
            
            this.txtCustomerCode.Size = new System.Drawing.Size(116, 20);
            this.txtCustomerCode.TabIndex = 1;
            // 
            // lblCustCode
            // 
            this.lblCustCode.AutoSize = true;
            this.lblCustCode.Location = new System.Drawing.Point(12, 19);
            
            this.lblCustCode.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblCustCode.Size = new System.Drawing.Size(79, 13);
            this.lblCustCode.TabIndex = 7;
            this.lblCustCode.Text =Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAQwBvAGQAZQA=");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbTBackupOption);
            this.groupBox3.Controls.Add(this.cmbAdvSearchPAN_BACKUP);
            this.groupBox3.Controls.Add(this.cmb_CustomerName);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cmbPANBACKUP);
            this.groupBox3.Controls.Add(this.lblPANBackup);
            this.groupBox3.Controls.Add(this.cmb_CustomerCity);
            this.groupBox3.Controls.Add(this.lblCustCity);
            
            this.groupBox3.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADMA");
            
            this.groupBox3.Location = new System.Drawing.Point(5, 151);
            this.groupBox3.Size = new System.Drawing.Size(286, 96);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
            // 
            // cmbTBackupOption
            // 
            this.cmbTBackupOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTBackupOption.FormattingEnabled = true;
            this.cmbTBackupOption.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbTBackupOption.Location = new System.Drawing.Point(223, 42);
            this.cmbTBackupOption.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbTBackupOption.Size = new System.Drawing.Size(56, 21);
            this.cmbTBackupOption.TabIndex = 4;
            // 
            // cmbAdvSearchPAN_BACKUP
            // 
            this.cmbAdvSearchPAN_BACKUP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdvSearchPAN_BACKUP.FormattingEnabled = true;
            this.cmbAdvSearchPAN_BACKUP.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbAdvSearchPAN_BACKUP.Location = new System.Drawing.Point(223, 15);
            
            this.cmbAdvSearchPAN_BACKUP.Name =Utilities.DecodeBase64Unicode("YwBtAGIAMQBfAE8AcAAyAA==");
            
            this.cmbAdvSearchPAN_BACKUP.Size = new System.Drawing.Size(56, 21);
            this.cmbAdvSearchPAN_BACKUP.TabIndex = 2;
            // 
            // cmb_CustomerName
            // 
            this.cmb_CustomerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_CustomerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_CustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CustomerName.FormattingEnabled = true;
            this.cmb_CustomerName.Location = new System.Drawing.Point(101, 15);
            this.cmb_CustomerName.Name =Utilities.DecodeBase64Unicode("YwBtAGIAQQBnAGUAbgB0AA==");
            
            this.cmb_CustomerName.Size = new System.Drawing.Size(116, 21);
            this.cmb_CustomerName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 18);
            
            this.label3.Name =Utilities.DecodeBase64Unicode("");
            
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 25;
            this.label3.Text =Utilities.DecodeBase64Unicode("QQBnAGUAbgB0ACAAQwBvAGQAZQA=");
            // 
            // cmbPANBACKUP
            // 
            this.cmbPANBACKUP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPANBACKUP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPANBACKUP.FormattingEnabled = true;
            this.cmbPANBACKUP.Location = new System.Drawing.Point(101, 69);
            
            this.cmbPANBACKUP.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbPANBACKUP.Size = new System.Drawing.Size(116, 21);
            this.cmbPANBACKUP.TabIndex = 5;
            // 
            // lblPANBackup
            // 
            this.lblPANBackup.AutoSize = true;
            this.lblPANBackup.Location = new System.Drawing.Point(12, 72);
            
            this.lblPANBackup.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblPANBackup.Size = new System.Drawing.Size(49, 13);
            this.lblPANBackup.TabIndex = 26;
            this.lblPANBackup.Text =Utilities.DecodeBase64Unicode("");
            // 
            // cmb_CustomerCity
            // 
            this.cmb_CustomerCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_CustomerCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CustomerCity.FormattingEnabled = true;
            this.cmb_CustomerCity.Location = new System.Drawing.Point(101, 42);
            this.cmb_CustomerCity.Name =Utilities.DecodeBase64Unicode("YwBtAGIAYwBhAHQAZQBnAG8AcgB5AA==");
            
            this.cmb_CustomerCity.Size = new System.Drawing.Size(116, 21);
            this.cmb_CustomerCity.TabIndex = 3;
            // 
            // lblCustCity
            // 
            this.lblCustCity.AutoSize = true;
            this.lblCustCity.Location = new System.Drawing.Point(12, 45);
            
            this.lblCustCity.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblCustCity.Size = new System.Drawing.Size(49, 13);
            this.lblCustCity.TabIndex = 24;
            this.lblCustCity.Text =Utilities.DecodeBase64Unicode("");
            // 
            // optAdvSearchCustomers
            // 
            this.optAdvSearchCustomers.AutoSize = true;
            this.optAdvSearchCustomers.Location = new System.Drawing.Point(11, 133);
            
            this.optAdvSearchCustomers.Name =Utilities.DecodeBase64Unicode("cgBhAGQAaQBvAEIAdQB0AHQAbwBuADIA");
            
            this.optAdvSearchCustomers.Size = new System.Drawing.Size(65, 17);
            this.optAdvSearchCustomers.TabIndex = 8;

            this.optAdvSearchCustomers.Text =Utilities.DecodeBase64Unicode("");
            
            this.optAdvSearchCustomers.UseVisualStyleBackColor = true;
            this.optAdvSearchCustomers.Click += new System.EventHandler(this.optBackup_Click);
            // 
            // optAdvSearchNewCustomers
            // 
            this.optAdvSearchNewCustomers.AutoSize = true;
            this.optAdvSearchNewCustomers.Checked = true;
            this.optAdvSearchNewCustomers.Location = new System.Drawing.Point(11, 13);
            
            this.optAdvSearchNewCustomers.Name =Utilities.DecodeBase64Unicode("cgBhAGQAaQBvAEIAdQB0AHQAbwBuADEA");
            
            this.optAdvSearchNewCustomers.Size = new System.Drawing.Size(62, 17);
            this.optAdvSearchNewCustomers.TabIndex = 7;
            this.optAdvSearchNewCustomers.TabStop = true;
            this.optAdvSearchNewCustomers.Text =Utilities.DecodeBase64Unicode("");

            this.optAdvSearchNewCustomers.UseVisualStyleBackColor = true;
            this.optAdvSearchNewCustomers.Click += new System.EventHandler(this.optBackup_Click);
            // 
            // optFilter
            // 
            this.optFilter.AutoSize = true;
            this.optFilter.Checked = true;
            this.optFilter.Location = new System.Drawing.Point(23, 8);
            
            this.optFilter.Name =Utilities.DecodeBase64Unicode("");
            
            this.optFilter.Size = new System.Drawing.Size(111, 17);
            this.optFilter.TabIndex = 6;
            this.optFilter.TabStop = true;
            this.optFilter.Text =Utilities.DecodeBase64Unicode("UwBlAGEAcgBjAGgAIABDAHUAcwB0AG8AbQBlAHIAcwA=");
            
            this.optFilter.UseVisualStyleBackColor = true;
            this.optFilter.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // btnAdvSearch_Find
            // 
            this.btnAdvSearch_Find.Location = new System.Drawing.Point(152, 471);
            
            this.btnAdvSearch_Find.Name =Utilities.DecodeBase64Unicode("");
            
            this.btnAdvSearch_Find.Size = new System.Drawing.Size(75, 23);
            this.btnAdvSearch_Find.TabIndex = 9;
            this.btnAdvSearch_Find.Text =Utilities.DecodeBase64Unicode("JgBTAGUAYQByAGMAaAA=");
            
            this.btnAdvSearch_Find.UseVisualStyleBackColor = true;
            this.btnAdvSearch_Find.Click += new System.EventHandler(this.btnAdvSearch_Find_Click);
          
            // 
            // btnClearAdvSchFields
            // 
            this.btnClearAdvSchFields.Location = new System.Drawing.Point(233, 471);
            
            this.btnClearAdvSchFields.Name =Utilities.DecodeBase64Unicode("");
            
            this.btnClearAdvSchFields.Size = new System.Drawing.Size(75, 23);
            this.btnClearAdvSchFields.TabIndex = 9;
            this.btnClearAdvSchFields.Text =Utilities.DecodeBase64Unicode("JgBDAGEAbgBjAGUAbAA=");
            
            this.btnClearAdvSchFields.UseVisualStyleBackColor = true;
            this.btnClearAdvSchFields.Click += new System.EventHandler(this.btnClearAdvSchFields_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbDocumentType);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtpCreationDate);
            this.groupBox2.Controls.Add(this.cmbAmountRelation);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmbAuthStatus);
            this.groupBox2.Controls.Add(this.txtAccNo);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAmount);
            this.groupBox2.Controls.Add(this.lblAmount);
            this.groupBox2.Controls.Add(this.txtDocName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Enabled = false;
            
            this.groupBox2.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADIA");
            
            this.groupBox2.Location = new System.Drawing.Point(12, 311);
            this.groupBox2.Size = new System.Drawing.Size(296, 154);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentType.FormattingEnabled = true;
            this.cmbDocumentType.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsACAARABvAGMAdQBtAGUAbgB0AA=="),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA=="),Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA=")});
            this.cmbDocumentType.Location = new System.Drawing.Point(101, 21);
            
            this.cmbDocumentType.Name =Utilities.DecodeBase64Unicode("YwBtAGIAUwBlAGMAdABpAG8AbgA=");
            
            this.cmbDocumentType.Size = new System.Drawing.Size(183, 21);
            this.cmbDocumentType.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 24);
            
            this.label2.Name =Utilities.DecodeBase64Unicode("");
            
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 25;
            this.label2.Text =Utilities.DecodeBase64Unicode("");
            // 
            // dtpCreationDate
            // 
            this.dtpCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreationDate.Location = new System.Drawing.Point(194, 125);
           
            this.dtpCreationDate.CustomFormat =Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
            
            this.dtpCreationDate.Name =Utilities.DecodeBase64Unicode("");
            
            this.dtpCreationDate.Size = new System.Drawing.Size(90, 20);
            this.dtpCreationDate.TabIndex = 6;
            // 
            // cmbAmountRelation
            // 
            this.cmbAmountRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountRelation.FormattingEnabled = true;
            this.cmbAmountRelation.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("TwBOAA=="),
            Utilities.DecodeBase64Unicode("QgBFAEYATwBSAEUA"),Utilities.DecodeBase64Unicode("QQBGAFQARQBSAA==")});
            this.cmbAmountRelation.Location = new System.Drawing.Point(101, 125);
            
            this.cmbAmountRelation.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbAmountRelation.Size = new System.Drawing.Size(87, 21);
            this.cmbAmountRelation.TabIndex = 5;
            this.cmbAmountRelation.SelectedIndexChanged += new System.EventHandler(this.cmbAmountRelation_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 128);
            
            this.label7.Name =Utilities.DecodeBase64Unicode("");
            
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 20;
            this.label7.Text =Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAZAA=");
            // 
            // cmbAuthStatus
            // 
            this.cmbAuthStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthStatus.FormattingEnabled = true;
            this.cmbAuthStatus.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbAuthStatus.Location = new System.Drawing.Point(228, 73);
            
            this.cmbAuthStatus.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbAuthStatus.Size = new System.Drawing.Size(56, 21);
            this.cmbAuthStatus.TabIndex = 3;
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(101, 100);
            
            this.txtAccNo.Name =Utilities.DecodeBase64Unicode("");
            
            this.txtAccNo.Size = new System.Drawing.Size(121, 20);
            this.txtAccNo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 103);
            
            this.label4.Name =Utilities.DecodeBase64Unicode("");
            
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text =Utilities.DecodeBase64Unicode("");
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(101, 74);
            
            this.txtAmount.Name =Utilities.DecodeBase64Unicode("");
            
            this.txtAmount.Size = new System.Drawing.Size(121, 20);
            this.txtAmount.TabIndex = 2;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 77);
            
            this.lblAmount.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblAmount.Size = new System.Drawing.Size(40, 13);
            this.lblAmount.TabIndex = 5;
            this.lblAmount.Text =Utilities.DecodeBase64Unicode("");
            // 
            // txtDocName
            // 
            this.txtDocName.Location = new System.Drawing.Point(101, 48);
            
            this.txtDocName.Name =Utilities.DecodeBase64Unicode("dAB4AHQAZABvAGMAbgBhAG0AZQA=");
            
            this.txtDocName.Size = new System.Drawing.Size(183, 20);
            this.txtDocName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 51);
            
            this.label6.Name =Utilities.DecodeBase64Unicode("");
            
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 7;
            this.label6.Text =Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAATgBhAG0AZQA=");
            // 
            // optDocSearch
            // 
            this.optDocSearch.AutoSize = true;
            this.optDocSearch.Location = new System.Drawing.Point(23, 291);
            
            this.optDocSearch.Name =Utilities.DecodeBase64Unicode("cgBiAHQAbgBEAG8AYwBDAG8AbgB0AGUAbgB0AA==");
            
            this.optDocSearch.Size = new System.Drawing.Size(156, 17);
            this.optDocSearch.TabIndex = 7;
            this.optDocSearch.Text =Utilities.DecodeBase64Unicode("UwBlAGEAcgBjAGgAIABEAG8AYwB1AG0AZQBuAHQAIABDAG8AbgB0AGUAbgB0AHMA");
            
            this.optDocSearch.UseVisualStyleBackColor = true;
            this.optDocSearch.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // dgrSearchResults
            // 
            this.dgrSearchResults.AllowUserToAddRows = false;
            this.dgrSearchResults.AllowUserToDeleteRows = false;
            this.dgrSearchResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrSearchResults.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgrSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrSearchResults.Location = new System.Drawing.Point(0, 0);
            
            this.dgrSearchResults.Name =Utilities.DecodeBase64Unicode("");
            
            this.dgrSearchResults.ReadOnly = true;
            this.dgrSearchResults.RowHeadersVisible = false;
            this.dgrSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrSearchResults.Size = new System.Drawing.Size(702, 746);
            this.dgrSearchResults.TabIndex = 0;
            this.dgrSearchResults.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgrSearchResults_MouseUp);
            // 
            // ctxSearchResults
            // 
            this.ctxSearchResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openCustomerTile,
            this.openDocument});
            
            this.ctxSearchResults.Name =Utilities.DecodeBase64Unicode("");
            
            this.ctxSearchResults.Size = new System.Drawing.Size(179, 48);
            // 
            // openCustomerTile
            // 
            this.openCustomerTile.Name =Utilities.DecodeBase64Unicode("");
            
            this.openCustomerTile.Size = new System.Drawing.Size(178, 22);
            this.openCustomerTile.Text =Utilities.DecodeBase64Unicode("");
            
            this.openCustomerTile.Click += new System.EventHandler(this.openCustomerTile_Click);
            // 
            // openDocument
            // 
            this.openDocument.Name =Utilities.DecodeBase64Unicode("");
            
            this.openDocument.Size = new System.Drawing.Size(178, 22);
            this.openDocument.Text =Utilities.DecodeBase64Unicode("TwBwAGUAbgAgAEQAbwBjAHUAbQBlAG4AdAA=");
            
            this.openDocument.Click += new System.EventHandler(this.openDocument_Click);
            // 
            // frmSearchforDoc
            // 
            this.AcceptButton = this.btnAdvSearch_Find;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            this.Name =Utilities.DecodeBase64Unicode("");


            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.splitContainer1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = Utilities.DecodeBase64Unicode("");

            this.Load += new System.EventHandler(this.frmSearchforDoc_Load);
            this.Activated += new System.EventHandler(this.frmSearchforDoc_Activated);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSearchResults)).EndInit();
            this.ctxSearchResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void optFilter_CheckedChanged(Object e, EventArgs m)
        {
            try
            {
                if (optFilter.Checked == true)
                {

                    LoadCategories();
                    LoadSegments();
                    optDocSearch.Checked = false;
                    groupBox1.Enabled = true;
                    groupBox3.Enabled = false;

                    optAdvSearchNewCustomers.Enabled = true;
                    optAdvSearchNewCustomers.Checked = true;

                    optAdvSearchCustomers.Enabled = true;
                    groupBox2.Enabled = false;
                    txtCustomerCode.Focus();

                    
                }
                else if (optDocSearch.Checked == true)
                {
                    optFilter.Checked = false;
                    groupBox2.Enabled = true;
                    groupBox1.Enabled = false;
                    groupBox3.Enabled = false;

                    optAdvSearchNewCustomers.Checked = false;
                    optAdvSearchCustomers.Checked = false;

                    optAdvSearchNewCustomers.Enabled = false;
                    optAdvSearchCustomers.Enabled = false;

                    cmbAuthStatus.SelectedIndex = 1;
                    cmbAmountRelation.SelectedIndex = -1;
                    cmbDocumentType.SelectedIndex = 1;

                    dtpCreationDate.Enabled = false;
                    txtDocName.Focus();
                }

              
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void optBackup_Click(Object e, EventArgs m)
        {
            try
            {
            if (optAdvSearchNewCustomers.Checked == true)
            {

                groupBox1.Enabled = true;
                groupBox3.Enabled = false;
                txtCustomerCode.Focus();
            }
            else if (optAdvSearchCustomers.Checked == true)
            {

                groupBox1.Enabled = false;
                groupBox3.Enabled = true;
                LoadCategories();
                LoadSegments();
                LoadAgents();
            }

            
           }
             catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void frmSearchforDoc_Load(Object e, EventArgs m)
        {
            try
            {
            optFilter.Checked = true;
            optFilter_CheckedChanged(e, m);
            cmbAdvSearchBET_OPR.SelectedIndex = 0;
            cmbTNsameOption.SelectedIndex = 0;

            cmbAdvSearchPAN_BACKUP.SelectedIndex = 0;
            cmbTBackupOption.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void LoadCategories()
        {
            try
            {
                Catalog.CategoryStore catObj = new Catalog.CategoryStore();

                DataTable dtbCategoryList = catObj.GetCategoriesOrdered();

                cmb_CustomerCity.DataSource = dtbCategoryList;
                cmb_CustomerCity.DisplayMember = Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA");

                alCategoryCodes.Clear();
                foreach (DataRow r in dtbCategoryList.Rows)
                {
                    alCategoryCodes.Add(Convert.ToInt64(r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AEMAbwBkAGUA")]));
                    cmb_CustomerCity.AutoCompleteCustomSource.Add(Convert.ToString(r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA")]));
                }
                cmb_CustomerCity.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }
        private void LoadAgents()
        {
            try
            {
                Agents.AgentRepository agentObj = new Agents.AgentRepository();

                DataTable dtbAgents = agentObj.GetAgentCodes();

                cmb_CustomerName.DataSource = dtbAgents;
                cmb_CustomerName.DisplayMember = Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA");

                alAgentIds.Clear();
                foreach (DataRow r in dtbAgents.Rows)
                {
                    alAgentIds.Add(Convert.ToInt64(r[Utilities.DecodeBase64Unicode("QgByAG8AawBlAHIASQBEAA==")]));
                    cmb_CustomerName.AutoCompleteCustomSource.Add(Convert.ToString(r[Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA")]));
                }
                cmb_CustomerName.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAA=="), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }
        private void LoadSegments()
        {
            try
            {
                SegmentStorage.SegmentRepository segObj = new SegmentStorage.SegmentRepository();
                DataTable dtbSegments = segObj.GetSegmentSummaries();

                cmbPANBACKUP.DataSource = dtbSegments;
                cmbPANBACKUP.DisplayMember = "SegmentName";

                alSegmentIds.Clear();
                foreach (DataRow r in dtbSegments.Rows)
                {
                    alSegmentIds.Add(Convert.ToInt64(r["SegmentCode"]));
                    cmbPANBACKUP.AutoCompleteCustomSource.Add(Convert.ToString(r["SegmentName"]));
                }
                cmbPANBACKUP.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void SearchCustomers()
        {
            try
            {
                SearchQueries.SearchService srhObj;

                if (optAdvSearchNewCustomers.Checked == true && groupBox1.Enabled == true)
                {
                    if (txtCustomerCode.Text.Trim() != "" || txtTSurName.Text.Trim() != "" || txtAdvSearchPAN.Text.Trim() != "")
                    {
                        srhObj = new SearchQueries.SearchService();
                        dgrSearchResults.DataSource = srhObj.SearchCustomers(txtCustomerCode.Text.Trim(), cmbAdvSearchBET_OPR.Text.Trim(), txtTSurName.Text.Trim(), cmbTNsameOption.Text.Trim(), txtAdvSearchPAN.Text.Trim());
                        dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA")].Visible = false;
                        if (dgrSearchResults.Rows.Count > 0)
                            dgrSearchResults.Rows[0].Selected = false;
                    }
                }
                else if (optAdvSearchCustomers.Checked == true && groupBox3.Enabled == true)
                {
                    if (cmb_CustomerCity.Text.Trim() != "" || cmbPANBACKUP.Text.Trim() != "" || cmb_CustomerName.Text.Trim() != "")
                    {
                        Int64 cmbCusCodeInt = 0;
                        Int64 cmbCusCityInt = 0;
                        Int64 cmbCusCodeBakupInt = 0;

                        if (cmb_CustomerName.Text.Trim() != "")
                            cmbCusCodeInt = Convert.ToInt64(alAgentIds[cmb_CustomerName.SelectedIndex]);

                        if (cmb_CustomerCity.Text.Trim() != "")
                            cmbCusCityInt = Convert.ToInt64(alCategoryCodes[cmb_CustomerCity.SelectedIndex]);

                        if (cmbPANBACKUP.Text.Trim() != "")
                            cmbCusCodeBakupInt = Convert.ToInt64(alSegmentIds[cmbPANBACKUP.SelectedIndex]);

                        srhObj = new SearchQueries.SearchService();
                        dgrSearchResults.DataSource = srhObj.SearchCustomersByIds(cmbCusCodeInt, cmbAdvSearchPAN_BACKUP.Text.Trim(), cmbCusCityInt, cmbTBackupOption.Text.Trim(), cmbCusCodeBakupInt);
                        dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA")].Visible = false;
                        if (dgrSearchResults.Rows.Count > 0)
                            dgrSearchResults.Rows[0].Selected = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void SearchDocumentContents()
        {
            try
            {
                SearchQueries.SearchService srhObj;
                if (groupBox2.Enabled == true)
                {
                    if (txtDocName.Text.Trim() != "" || txtAmount.Text.Trim() != "" || txtAccNo.Text.Trim() != "" || cmbAmountRelation.Text.Trim() != "")
                    {
                        string sOperator = "";

                        if (cmbAmountRelation.Text.Trim() != "")
                        {
                            if (cmbAmountRelation.Text.Trim() == Utilities.DecodeBase64Unicode("TwBOAA=="))
                            {
                                sOperator = Utilities.DecodeBase64Unicode("PQA=");
                            }
                            else if (cmbAmountRelation.Text.Trim() == Utilities.DecodeBase64Unicode("QgBFAEYATwBSAEUA"))
                            {
                                sOperator = Utilities.DecodeBase64Unicode("PAA=");
                            }
                            else if (cmbAmountRelation.Text.Trim() == Utilities.DecodeBase64Unicode("QQBGAFQARQBSAA=="))
                            {
                                sOperator = Utilities.DecodeBase64Unicode("PgA=");
                            }
                        }

                        srhObj = new SearchQueries.SearchService();

                        if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA=="))
                        {
                            dgrSearchResults.DataSource = srhObj.SearchDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAuthStatus.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                            dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Visible = false;
                        }
                        else if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA="))
                        {
                            dgrSearchResults.DataSource = srhObj.SearchGeneralDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAuthStatus.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                            dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Visible = false;
                        }
                        else if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsACAARABvAGMAdQBtAGUAbgB0AA=="))
                        {
                            dgrSearchResults.DataSource = srhObj.SearchPersonalDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAuthStatus.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                        }

                        dgrSearchResults.Columns["DocumentCode"].Visible = false;
                        if (dgrSearchResults.Rows.Count > 0)
                            dgrSearchResults.Rows[0].Selected = false;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void btnAdvSearch_Find_Click(Object e, EventArgs m)
        {
            try
            {
                if (optFilter.Checked == true)
                {
                    SearchCustomers();
                }
                else if (optDocSearch.Checked == true)
                {
                    SearchDocumentContents();
                }
    

            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""),Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void cmbAmountRelation_SelectedIndexChanged(object e, EventArgs m)
        {
            if (cmbAmountRelation.Text.Trim() != "")
                dtpCreationDate.Enabled = true;
            else
                dtpCreationDate.Enabled = false;
        }

        private void dgrSearchResults_MouseUp(Object e, MouseEventArgs m)
        {
            try
            {
                Point btnPoint;
                DataGridView.HitTestInfo hitTest = dgrSearchResults.HitTest(m.X, m.Y);

                foreach (DataGridViewRow r in dgrSearchResults.Rows)
                    r.Selected = false;

                if (m.Button == MouseButtons.Left)
                {
                    if (hitTest.RowIndex != -1)
                    {
                        dgrSearchResults.Rows[hitTest.RowIndex].Selected = true;
                    }
                }
                else if (m.Button == MouseButtons.Right)
                {
                    if (hitTest.RowIndex != -1)
                    {
                        if (dgrSearchResults.Rows.Count > 0)
                         {
                        btnPoint = new Point(m.X, m.Y);
                        ctxSearchResults.Show(dgrSearchResults, btnPoint);
                        dgrSearchResults.Rows[hitTest.RowIndex].Selected = true;
                        if (optFilter.Checked == true)
                        {
                            openCustomerTile.Visible = true;
                            openDocument.Visible = false;
                        }
                        else if (optDocSearch.Checked == true)
                        {
                            openCustomerTile.Visible = false;
                            openDocument.Visible = true;
                        }
                      }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode("ZwByAGQAUwBlAGEAcgBjAGgAZABhAHQAYQBfAE0AbwB1AHMAZQBVAHAA"), ex.Message);
            }
        }

     

    

        private void openCustomerTile_Click(Object e, EventArgs m)
        {
            try
            {
                Int64 iCustomerID = Convert.ToInt64(dgrSearchResults.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA")].Value);
                Customer_Popup frmPinfo = new Customer_Popup(iCustomerID);
                frmPinfo.bFromSearch = true;
                frmPinfo.ShowDialog();
                frmPinfo.Dispose();
                btnAdvSearch_Find_Click(e, m);
            
            
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }

        }
        private void ClearSearchFields()
        {
            txtCustomerCode.Clear();
            txtTSurName.Clear();
            txtAdvSearchPAN.Clear();

            cmb_CustomerName.SelectedIndex = -1;
            cmb_CustomerCity.SelectedIndex = -1;
            cmbPANBACKUP.SelectedIndex = -1;

            txtDocName.Clear();
            txtAmount.Clear();
            txtAccNo.Clear();
            cmbAmountRelation.SelectedIndex = -1;
        }

        private void btnClearAdvSchFields_Click(Object e, EventArgs m)
        {
            ClearSearchFields();
        }

        private void openDocument_Click(Object e, EventArgs m)
        {
            try
            {

                if (groupBox2.Enabled == true)
                {
                    if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA==") || cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA="))
                    {

                        if (Convert.ToInt32(dgrSearchResults.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Value) != 1)
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("QwBhAG4AIABuAG8AdAAgAG8AcABlAG4AIABzAGUAbABlAGMAdABlAGQAIABkAG8AYwB1AG0AZQBuAHQAIABhAHMAIABpAHQAIABpAHMAIABuAG8AdAAgAGEAcABwAHIAbwB2AGUAZAAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }


                Int64 iDocumentID = Convert.ToInt64(dgrSearchResults.SelectedRows[0].Cells["DocumentCode"].Value);
                CustomerDocuments.DocumentRepository docObj = new CustomerDocuments.DocumentRepository();
                string sFileLocation = cmbDocumentType.SelectedIndex == 0 ? new PersonalDocuments.DocumentRepository().SaveDocumentToTempFile(iDocumentID) : cmbDocumentType.SelectedIndex == 2 ? new GeneralDocuments.DocumentRepository().ExtractDocumentToTemp(iDocumentID) : docObj.ExtractDocumentToTemp(iDocumentID);
                DocumentViewer frmViewer = new DocumentViewer(sFileLocation, iDocumentID, Convert.ToInt32(cmbDocumentType.SelectedIndex));
                frmViewer.WindowState = FormWindowState.Maximized;
                frmViewer.MdiParent = MdiParent;
                frmViewer.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""),Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        private void frmSearchforDoc_Activated(object e, EventArgs m)
        {
            WindowState = FormWindowState.Maximized;
        }
    }
}
