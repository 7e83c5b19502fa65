/*
 * Runs a Windows Forms search screen with two modes, customer search and document-content search,
 * chosen by two radio buttons that share one CheckedChanged handler. That handler enables the
 * matching field groups and resets their selectors. Customer search has two sub-modes: typed
 * fields, or agent/category/segment drop-downs filled from repository tables, with parallel
 * ArrayLists holding each row's numeric key at the same index as its combo item. The Search button
 * sends control to SearchCustomers or SearchDocumentContents, which bind a SearchService result
 * table to the grid and hide key columns. Right-clicking a result opens a menu whose handlers read
 * those hidden columns from the selected row to open a customer popup or a document viewer.
 */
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
        private System.Windows.Forms.SplitContainer searchSplitContainer;
        private System.Windows.Forms.GroupBox grpCustomerFields;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblCustName;
        private System.Windows.Forms.TextBox txtPanNo;
        private System.Windows.Forms.Label lblPAN;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.Label lblCustCode;
        private System.Windows.Forms.RadioButton optCustomerSearch;
        private System.Windows.Forms.RadioButton optDocSearch;
        private System.Windows.Forms.GroupBox grpDocumentFields;
        private System.Windows.Forms.ComboBox cmbAmountJoiner;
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
        private System.Windows.Forms.ComboBox cmbNameJoiner;
        private System.Windows.Forms.ComboBox cmbCodeJoiner;
        private System.Windows.Forms.GroupBox grpAgentCategorySegment;
        private System.Windows.Forms.ComboBox cmbCategoryJoiner;
        private System.Windows.Forms.ComboBox cmbAgentJoiner;
        private System.Windows.Forms.ComboBox cmbAgent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSegment;
        private System.Windows.Forms.Label lblSegment;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.RadioButton optByAgentCategorySegment;
        private System.Windows.Forms.RadioButton optByCustomerFields;
        private System.Windows.Forms.GroupBox grpCustomerSearch;
        private System.Windows.Forms.ContextMenuStrip ctxSearchResults;
        private System.Windows.Forms.ToolStripMenuItem openCustomerTile;
        private System.Windows.Forms.ToolStripMenuItem openDocument;
        private System.Windows.Forms.ComboBox cmbDocumentType;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Owns the context menu, which is created with this container, so disposing the form
        /// disposes the menu too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// alAgentIds, alCategoryCodes and alSegmentIds mirror the rows of the tables bound to
        /// cmbAgent, cmbCategory and cmbSegment in row order, so entry i is the key of combo item
        /// i. SearchCustomers relies on this to turn a SelectedIndex into an id, and each loader
        /// rebuilds its own list.
        /// </summary>
        private ArrayList alAgentIds = new ArrayList();
        private ArrayList alCategoryCodes = new ArrayList();
        private ArrayList alSegmentIds = new ArrayList();

        /// <summary>
        /// Only builds the controls. Mode setup and list loading happen in Search_Load when the
        /// form is first shown.
        /// </summary>
        public Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal, while base.Dispose runs
        /// on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out every control, wires the handlers and sets the starting state:
        /// customer mode and the typed-field sub-mode checked, the document group disabled, and the
        /// grid read-only with full-row selection. Layout is suspended first and resumed at the
        /// end, so all the property changes cause one layout pass. The radio buttons' Checked
        /// values are assigned before their handlers are attached, so no handler runs during
        /// construction. The order of cmbDocumentType's three entries matters, because
        /// openDocument_Click chooses a repository by SelectedIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.searchSplitContainer = new System.Windows.Forms.SplitContainer();
            this.grpCustomerSearch = new System.Windows.Forms.GroupBox();
            this.grpCustomerFields = new System.Windows.Forms.GroupBox();
            this.cmbNameJoiner = new System.Windows.Forms.ComboBox();
            this.cmbCodeJoiner = new System.Windows.Forms.ComboBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblCustName = new System.Windows.Forms.Label();
            this.lblPAN = new System.Windows.Forms.Label();
            this.txtPanNo = new System.Windows.Forms.TextBox();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustCode = new System.Windows.Forms.Label();
            this.grpAgentCategorySegment = new System.Windows.Forms.GroupBox();
            this.cmbCategoryJoiner = new System.Windows.Forms.ComboBox();
            this.cmbAgentJoiner = new System.Windows.Forms.ComboBox();
            this.cmbAgent = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSegment = new System.Windows.Forms.ComboBox();
            this.lblSegment = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.optByAgentCategorySegment = new System.Windows.Forms.RadioButton();
            this.optByCustomerFields = new System.Windows.Forms.RadioButton();
            this.optCustomerSearch = new System.Windows.Forms.RadioButton();
            this.btnAdvSearch_Find = new System.Windows.Forms.Button();
            this.btnClearAdvSchFields = new System.Windows.Forms.Button();
            this.grpDocumentFields = new System.Windows.Forms.GroupBox();
            this.cmbDocumentType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpCreationDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAmountRelation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAmountJoiner = new System.Windows.Forms.ComboBox();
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
            this.searchSplitContainer.Panel1.SuspendLayout();
            this.searchSplitContainer.Panel2.SuspendLayout();
            this.searchSplitContainer.SuspendLayout();
            this.grpCustomerSearch.SuspendLayout();
            this.grpCustomerFields.SuspendLayout();
            this.grpAgentCategorySegment.SuspendLayout();
            this.grpDocumentFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSearchResults)).BeginInit();
            this.ctxSearchResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchSplitContainer
            // 
            this.searchSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchSplitContainer.Location = new System.Drawing.Point(0, 0);
            
            this.searchSplitContainer.Name =Utilities.DecodeBase64Unicode("cwBwAGwAaQB0AEMAbwBuAHQAYQBpAG4AZQByADEA");
            
            
            // 
            // searchSplitContainer.Panel1
            // 
            this.searchSplitContainer.Panel1.Controls.Add(this.grpCustomerSearch);
            this.searchSplitContainer.Panel1.Controls.Add(this.optCustomerSearch);
            this.searchSplitContainer.Panel1.Controls.Add(this.btnAdvSearch_Find);
            this.searchSplitContainer.Panel1.Controls.Add(this.btnClearAdvSchFields);
            this.searchSplitContainer.Panel1.Controls.Add(this.grpDocumentFields);
            this.searchSplitContainer.Panel1.Controls.Add(this.optDocSearch);
            // 
            // searchSplitContainer.Panel2
            // 
            this.searchSplitContainer.Panel2.Controls.Add(this.dgrSearchResults);
            this.searchSplitContainer.Size = new System.Drawing.Size(1028, 746);
            this.searchSplitContainer.SplitterDistance = 322;
            this.searchSplitContainer.TabIndex = 0;
            // 
            // grpCustomerSearch
            // 
            this.grpCustomerSearch.Controls.Add(this.grpCustomerFields);
            this.grpCustomerSearch.Controls.Add(this.grpAgentCategorySegment);
            this.grpCustomerSearch.Controls.Add(this.optByAgentCategorySegment);
            this.grpCustomerSearch.Controls.Add(this.optByCustomerFields);
            
            this.grpCustomerSearch.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADQA");
            
            this.grpCustomerSearch.Location = new System.Drawing.Point(12, 30);
            this.grpCustomerSearch.Size = new System.Drawing.Size(296, 255);
            this.grpCustomerSearch.TabIndex = 11;
            this.grpCustomerSearch.TabStop = false;
            // 
            // grpCustomerFields
            // 
            this.grpCustomerFields.Controls.Add(this.cmbNameJoiner);
            this.grpCustomerFields.Controls.Add(this.cmbCodeJoiner);
            this.grpCustomerFields.Controls.Add(this.txtCustomerName);
            this.grpCustomerFields.Controls.Add(this.lblCustName);
            this.grpCustomerFields.Controls.Add(this.lblPAN);
            this.grpCustomerFields.Controls.Add(this.txtPanNo);
            this.grpCustomerFields.Controls.Add(this.txtCustomerCode);
            this.grpCustomerFields.Controls.Add(this.lblCustCode);
            
            this.grpCustomerFields.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADEA");
            
            this.grpCustomerFields.Location = new System.Drawing.Point(5, 35);
            this.grpCustomerFields.Size = new System.Drawing.Size(286, 96);
            this.grpCustomerFields.TabIndex = 5;
            this.grpCustomerFields.TabStop = false;

            this.grpCustomerFields.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
            // 
            // cmbNameJoiner
            // 
            this.cmbNameJoiner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNameJoiner.FormattingEnabled = true;
            this.cmbNameJoiner.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbNameJoiner.Location = new System.Drawing.Point(223, 41);
            this.cmbNameJoiner.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbNameJoiner.Size = new System.Drawing.Size(56, 21);
            this.cmbNameJoiner.TabIndex = 4;
            // 
            // cmbCodeJoiner
            // 
            this.cmbCodeJoiner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeJoiner.FormattingEnabled = true;
            this.cmbCodeJoiner.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbCodeJoiner.Location = new System.Drawing.Point(223, 15);
            
            this.cmbCodeJoiner.Name =Utilities.DecodeBase64Unicode("YwBtAGIAMQBfAE8AcAAxAA==");
            
            this.cmbCodeJoiner.Size = new System.Drawing.Size(56, 21);
            this.cmbCodeJoiner.TabIndex = 2;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(101, 42);
            this.txtCustomerName.Name =Utilities.DecodeBase64Unicode("dAB4AHQAYwB1AHMAdABuAGEAbQBlAA==");
            
            this.txtCustomerName.Size = new System.Drawing.Size(116, 20);
            this.txtCustomerName.TabIndex = 3;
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
            // txtPanNo
            // 
            this.txtPanNo.Location = new System.Drawing.Point(101, 68);
            this.txtPanNo.Name =Utilities.DecodeBase64Unicode("dAB4AHQAUABBAE4A");
            
            this.txtPanNo.Size = new System.Drawing.Size(116, 20);
            this.txtPanNo.TabIndex = 5;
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
            // grpAgentCategorySegment
            // 
            this.grpAgentCategorySegment.Controls.Add(this.cmbCategoryJoiner);
            this.grpAgentCategorySegment.Controls.Add(this.cmbAgentJoiner);
            this.grpAgentCategorySegment.Controls.Add(this.cmbAgent);
            this.grpAgentCategorySegment.Controls.Add(this.label3);
            this.grpAgentCategorySegment.Controls.Add(this.cmbSegment);
            this.grpAgentCategorySegment.Controls.Add(this.lblSegment);
            this.grpAgentCategorySegment.Controls.Add(this.cmbCategory);
            this.grpAgentCategorySegment.Controls.Add(this.lblCategory);
            
            this.grpAgentCategorySegment.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADMA");
            
            this.grpAgentCategorySegment.Location = new System.Drawing.Point(5, 151);
            this.grpAgentCategorySegment.Size = new System.Drawing.Size(286, 96);
            this.grpAgentCategorySegment.TabIndex = 10;
            this.grpAgentCategorySegment.TabStop = false;
            this.grpAgentCategorySegment.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
            // 
            // cmbCategoryJoiner
            // 
            this.cmbCategoryJoiner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoryJoiner.FormattingEnabled = true;
            this.cmbCategoryJoiner.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbCategoryJoiner.Location = new System.Drawing.Point(223, 42);
            this.cmbCategoryJoiner.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbCategoryJoiner.Size = new System.Drawing.Size(56, 21);
            this.cmbCategoryJoiner.TabIndex = 4;
            // 
            // cmbAgentJoiner
            // 
            this.cmbAgentJoiner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgentJoiner.FormattingEnabled = true;
            this.cmbAgentJoiner.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbAgentJoiner.Location = new System.Drawing.Point(223, 15);
            
            this.cmbAgentJoiner.Name =Utilities.DecodeBase64Unicode("YwBtAGIAMQBfAE8AcAAyAA==");
            
            this.cmbAgentJoiner.Size = new System.Drawing.Size(56, 21);
            this.cmbAgentJoiner.TabIndex = 2;
            // 
            // cmbAgent
            // 
            this.cmbAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgent.FormattingEnabled = true;
            this.cmbAgent.Location = new System.Drawing.Point(101, 15);
            this.cmbAgent.Name =Utilities.DecodeBase64Unicode("YwBtAGIAQQBnAGUAbgB0AA==");
            
            this.cmbAgent.Size = new System.Drawing.Size(116, 21);
            this.cmbAgent.TabIndex = 1;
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
            // cmbSegment
            // 
            this.cmbSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSegment.FormattingEnabled = true;
            this.cmbSegment.Location = new System.Drawing.Point(101, 69);
            
            this.cmbSegment.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbSegment.Size = new System.Drawing.Size(116, 21);
            this.cmbSegment.TabIndex = 5;
            // 
            // lblSegment
            // 
            this.lblSegment.AutoSize = true;
            this.lblSegment.Location = new System.Drawing.Point(12, 72);
            
            this.lblSegment.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblSegment.Size = new System.Drawing.Size(49, 13);
            this.lblSegment.TabIndex = 26;
            this.lblSegment.Text =Utilities.DecodeBase64Unicode("");
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(101, 42);
            this.cmbCategory.Name =Utilities.DecodeBase64Unicode("YwBtAGIAYwBhAHQAZQBnAG8AcgB5AA==");
            
            this.cmbCategory.Size = new System.Drawing.Size(116, 21);
            this.cmbCategory.TabIndex = 3;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 45);
            
            this.lblCategory.Name =Utilities.DecodeBase64Unicode("");
            
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 24;
            this.lblCategory.Text =Utilities.DecodeBase64Unicode("");
            // 
            // optByAgentCategorySegment
            // 
            this.optByAgentCategorySegment.AutoSize = true;
            this.optByAgentCategorySegment.Location = new System.Drawing.Point(11, 133);
            
            this.optByAgentCategorySegment.Name =Utilities.DecodeBase64Unicode("cgBhAGQAaQBvAEIAdQB0AHQAbwBuADIA");
            
            this.optByAgentCategorySegment.Size = new System.Drawing.Size(65, 17);
            this.optByAgentCategorySegment.TabIndex = 8;

            this.optByAgentCategorySegment.Text =Utilities.DecodeBase64Unicode("");
            
            this.optByAgentCategorySegment.UseVisualStyleBackColor = true;
            this.optByAgentCategorySegment.Click += new System.EventHandler(this.optSearchBy_Click);
            // 
            // optByCustomerFields
            // 
            this.optByCustomerFields.AutoSize = true;
            this.optByCustomerFields.Checked = true;
            this.optByCustomerFields.Location = new System.Drawing.Point(11, 13);
            
            this.optByCustomerFields.Name =Utilities.DecodeBase64Unicode("cgBhAGQAaQBvAEIAdQB0AHQAbwBuADEA");
            
            this.optByCustomerFields.Size = new System.Drawing.Size(62, 17);
            this.optByCustomerFields.TabIndex = 7;
            this.optByCustomerFields.TabStop = true;
            this.optByCustomerFields.Text =Utilities.DecodeBase64Unicode("");

            this.optByCustomerFields.UseVisualStyleBackColor = true;
            this.optByCustomerFields.Click += new System.EventHandler(this.optSearchBy_Click);
            // 
            // optCustomerSearch
            // 
            this.optCustomerSearch.AutoSize = true;
            this.optCustomerSearch.Checked = true;
            this.optCustomerSearch.Location = new System.Drawing.Point(23, 8);
            
            this.optCustomerSearch.Name =Utilities.DecodeBase64Unicode("");
            
            this.optCustomerSearch.Size = new System.Drawing.Size(111, 17);
            this.optCustomerSearch.TabIndex = 6;
            this.optCustomerSearch.TabStop = true;
            this.optCustomerSearch.Text =Utilities.DecodeBase64Unicode("UwBlAGEAcgBjAGgAIABDAHUAcwB0AG8AbQBlAHIAcwA=");
            
            this.optCustomerSearch.UseVisualStyleBackColor = true;
            this.optCustomerSearch.CheckedChanged += new System.EventHandler(this.optCustomerSearch_CheckedChanged);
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
            // grpDocumentFields
            // 
            this.grpDocumentFields.Controls.Add(this.cmbDocumentType);
            this.grpDocumentFields.Controls.Add(this.label2);
            this.grpDocumentFields.Controls.Add(this.dtpCreationDate);
            this.grpDocumentFields.Controls.Add(this.cmbAmountRelation);
            this.grpDocumentFields.Controls.Add(this.label7);
            this.grpDocumentFields.Controls.Add(this.cmbAmountJoiner);
            this.grpDocumentFields.Controls.Add(this.txtAccNo);
            this.grpDocumentFields.Controls.Add(this.label4);
            this.grpDocumentFields.Controls.Add(this.txtAmount);
            this.grpDocumentFields.Controls.Add(this.lblAmount);
            this.grpDocumentFields.Controls.Add(this.txtDocName);
            this.grpDocumentFields.Controls.Add(this.label6);
            this.grpDocumentFields.Enabled = false;
            
            this.grpDocumentFields.Name =Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADIA");
            
            this.grpDocumentFields.Location = new System.Drawing.Point(12, 311);
            this.grpDocumentFields.Size = new System.Drawing.Size(296, 154);
            this.grpDocumentFields.TabIndex = 8;
            this.grpDocumentFields.TabStop = false;
            this.grpDocumentFields.Text =Utilities.DecodeBase64Unicode("SQBuAGQAZQB4ACAARgBpAGUAbABkAHMA");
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
            // cmbAmountJoiner
            // 
            this.cmbAmountJoiner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountJoiner.FormattingEnabled = true;
            this.cmbAmountJoiner.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBOAEQA"),Utilities.DecodeBase64Unicode("TwBSAA==")});
            this.cmbAmountJoiner.Location = new System.Drawing.Point(228, 73);
            
            this.cmbAmountJoiner.Name =Utilities.DecodeBase64Unicode("");
            
            this.cmbAmountJoiner.Size = new System.Drawing.Size(56, 21);
            this.cmbAmountJoiner.TabIndex = 3;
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
            this.optDocSearch.CheckedChanged += new System.EventHandler(this.optCustomerSearch_CheckedChanged);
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
            // Search
            // 
            this.AcceptButton = this.btnAdvSearch_Find;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            this.Name =Utilities.DecodeBase64Unicode("");


            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.searchSplitContainer);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = Utilities.DecodeBase64Unicode("");

            this.Load += new System.EventHandler(this.Search_Load);
            this.Activated += new System.EventHandler(this.Search_Activated);
            this.searchSplitContainer.Panel1.ResumeLayout(false);
            this.searchSplitContainer.Panel1.PerformLayout();
            this.searchSplitContainer.Panel2.ResumeLayout(false);
            this.searchSplitContainer.ResumeLayout(false);
            this.grpCustomerSearch.ResumeLayout(false);
            this.grpCustomerSearch.PerformLayout();
            this.grpCustomerFields.ResumeLayout(false);
            this.grpCustomerFields.PerformLayout();
            this.grpAgentCategorySegment.ResumeLayout(false);
            this.grpAgentCategorySegment.PerformLayout();
            this.grpDocumentFields.ResumeLayout(false);
            this.grpDocumentFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSearchResults)).EndInit();
            this.ctxSearchResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shared by both mode buttons, so it runs for the button being unchecked as well as for
        /// the one being checked. Because it reads only the current Checked state, either call ends
        /// in the same configuration. Entering customer mode reloads categories and segments but
        /// not agents, enables the typed-field group and makes typed fields the sub-mode again.
        /// </summary>
        private void optCustomerSearch_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                if (optCustomerSearch.Checked == true)
                {

                    LoadCategories();
                    LoadSegments();
                    // Keeps the pair exclusive even when this handler is called directly from
                    // Search_Load. If the other button was checked, this raises its
                    // CheckedChanged, which re-enters here and takes this same branch.
                    optDocSearch.Checked = false;
                    grpCustomerFields.Enabled = true;
                    grpAgentCategorySegment.Enabled = false;

                    optByCustomerFields.Enabled = true;
                    optByCustomerFields.Checked = true;

                    optByAgentCategorySegment.Enabled = true;
                    grpDocumentFields.Enabled = false;
                    txtCustomerCode.Focus();

                    
                }
                else if (optDocSearch.Checked == true)
                {
                    optCustomerSearch.Checked = false;
                    grpDocumentFields.Enabled = true;
                    grpCustomerFields.Enabled = false;
                    grpAgentCategorySegment.Enabled = false;

                    optByCustomerFields.Checked = false;
                    optByAgentCategorySegment.Checked = false;

                    optByCustomerFields.Enabled = false;
                    optByAgentCategorySegment.Enabled = false;

                    // Document-mode defaults: the joiner goes to its second entry, the relation is
                    // cleared, and the document type goes to index 1, which openDocument_Click
                    // sends to CustomerDocuments.DocumentRepository.
                    cmbAmountJoiner.SelectedIndex = 1;
                    cmbAmountRelation.SelectedIndex = -1;
                    cmbDocumentType.SelectedIndex = 1;

                    // The date stays unused until a relation is chosen;
                    // cmbAmountRelation_SelectedIndexChanged turns the picker back on.
                    dtpCreationDate.Enabled = false;
                    txtDocName.Focus();
                }

              
            }
            catch (Exception ex)
            {
                // Only a fixed tag and the exception message are logged; the handler swallows the
                // exception, so the form stays open.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        /// <summary>
        /// Click handler for both sub-mode buttons inside grpCustomerSearch. The buttons exclude
        /// each other automatically, so this only reads which one is checked.
        /// </summary>
        private void optSearchBy_Click(Object sender, EventArgs e)
        {
            try
            {
            if (optByCustomerFields.Checked == true)
            {

                grpCustomerFields.Enabled = true;
                grpAgentCategorySegment.Enabled = false;
                txtCustomerCode.Focus();
            }
            else if (optByAgentCategorySegment.Checked == true)
            {

                grpCustomerFields.Enabled = false;
                grpAgentCategorySegment.Enabled = true;
                // Reloading on every switch to the drop-down sub-mode clears earlier picks,
                // because each loader ends by setting SelectedIndex to -1.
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

        /// <summary>
        /// Sets customer mode, then calls the mode handler directly. The assignment raises no event
        /// because InitializeComponent already checked the button, and without the direct call the
        /// category and segment lists would stay empty until the user switched modes.
        /// cmbAmountJoiner is not set here; it is set when document mode is entered.
        /// </summary>
        private void Search_Load(Object sender, EventArgs e)
        {
            try
            {
            optCustomerSearch.Checked = true;
            optCustomerSearch_CheckedChanged(sender, e);
            cmbCodeJoiner.SelectedIndex = 0;
            cmbNameJoiner.SelectedIndex = 0;

            cmbAgentJoiner.SelectedIndex = 0;
            cmbCategoryJoiner.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        /// <summary>
        /// Binds the ordered category table to cmbCategory and rebuilds alCategoryCodes in the same
        /// row order. If a row's key fails to convert, the exception is logged and the loop stops,
        /// leaving the ArrayList shorter than the combo list.
        /// </summary>
        private void LoadCategories()
        {
            try
            {
                Catalog.CategoryStore catObj = new Catalog.CategoryStore();

                DataTable dtbCategoryList = catObj.GetCategoriesOrdered();

                cmbCategory.DataSource = dtbCategoryList;
                cmbCategory.DisplayMember = Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA");

                alCategoryCodes.Clear();
                foreach (DataRow r in dtbCategoryList.Rows)
                {
                    alCategoryCodes.Add(Convert.ToInt64(r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AEMAbwBkAGUA")]));
                    cmbCategory.AutoCompleteCustomSource.Add(Convert.ToString(r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA")]));
                }
                // Binding selects the first row; resetting to -1 means a search filters by
                // category only when the user picks one.
                cmbCategory.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }
        /// <summary>
        /// Displays one column and stores a different column's value in alAgentIds. Only the
        /// drop-down sub-mode calls this loader.
        /// </summary>
        private void LoadAgents()
        {
            try
            {
                Agents.AgentRepository agentObj = new Agents.AgentRepository();

                DataTable dtbAgents = agentObj.GetAgentCodes();

                cmbAgent.DataSource = dtbAgents;
                cmbAgent.DisplayMember = Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA");

                alAgentIds.Clear();
                foreach (DataRow r in dtbAgents.Rows)
                {
                    alAgentIds.Add(Convert.ToInt64(r[Utilities.DecodeBase64Unicode("QgByAG8AawBlAHIASQBEAA==")]));
                    cmbAgent.AutoCompleteCustomSource.Add(Convert.ToString(r[Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA")]));
                }
                cmbAgent.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAA=="), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }
        /// <summary>
        /// Shows SegmentName in the combo and keeps SegmentCode in alSegmentIds at the same index.
        /// </summary>
        private void LoadSegments()
        {
            try
            {
                SegmentStorage.SegmentRepository segObj = new SegmentStorage.SegmentRepository();
                DataTable dtbSegments = segObj.GetSegmentSummaries();

                cmbSegment.DataSource = dtbSegments;
                cmbSegment.DisplayMember = "SegmentName";

                alSegmentIds.Clear();
                foreach (DataRow r in dtbSegments.Rows)
                {
                    alSegmentIds.Add(Convert.ToInt64(r["SegmentCode"]));
                    cmbSegment.AutoCompleteCustomSource.Add(Convert.ToString(r["SegmentName"]));
                }
                cmbSegment.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        /// <summary>
        /// Searches with whichever customer sub-mode is both checked and enabled. If neither is, or
        /// all of that sub-mode's inputs are blank, the grid keeps its previous results. The typed
        /// path passes the three trimmed texts and both joiner texts. The drop-down path passes 0
        /// for any combo left unset; for example, picking only the category at index 2 sends agent
        /// 0, alCategoryCodes[2] and segment 0.
        /// </summary>
        private void SearchCustomers()
        {
            try
            {
                SearchQueries.SearchService srhObj;

                if (optByCustomerFields.Checked == true && grpCustomerFields.Enabled == true)
                {
                    if (txtCustomerCode.Text.Trim() != "" || txtCustomerName.Text.Trim() != "" || txtPanNo.Text.Trim() != "")
                    {
                        srhObj = new SearchQueries.SearchService();
                        dgrSearchResults.DataSource = srhObj.SearchCustomers(txtCustomerCode.Text.Trim(), cmbCodeJoiner.Text.Trim(), txtCustomerName.Text.Trim(), cmbNameJoiner.Text.Trim(), txtPanNo.Text.Trim());
                        // Hides, but keeps in each row, the column that openCustomerTile_Click
                        // later reads by the same encoded name. If the returned table lacks that
                        // column, the indexer throws and the catch logs it.
                        dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA")].Visible = false;
                        // Binding leaves the first row selected; clearing it means a row is
                        // selected only after the user clicks one in dgrSearchResults_MouseUp.
                        if (dgrSearchResults.Rows.Count > 0)
                            dgrSearchResults.Rows[0].Selected = false;
                    }
                }
                else if (optByAgentCategorySegment.Checked == true && grpAgentCategorySegment.Enabled == true)
                {
                    if (cmbCategory.Text.Trim() != "" || cmbSegment.Text.Trim() != "" || cmbAgent.Text.Trim() != "")
                    {
                        Int64 selectedAgentId = 0;
                        Int64 selectedCategoryCode = 0;
                        Int64 selectedSegmentCode = 0;

                        // In a DropDownList combo, non-empty Text means an item is selected, so
                        // SelectedIndex is a valid index into the parallel list.
                        if (cmbAgent.Text.Trim() != "")
                            selectedAgentId = Convert.ToInt64(alAgentIds[cmbAgent.SelectedIndex]);

                        if (cmbCategory.Text.Trim() != "")
                            selectedCategoryCode = Convert.ToInt64(alCategoryCodes[cmbCategory.SelectedIndex]);

                        if (cmbSegment.Text.Trim() != "")
                            selectedSegmentCode = Convert.ToInt64(alSegmentIds[cmbSegment.SelectedIndex]);

                        srhObj = new SearchQueries.SearchService();
                        dgrSearchResults.DataSource = srhObj.SearchCustomersByIds(selectedAgentId, cmbAgentJoiner.Text.Trim(), selectedCategoryCode, cmbCategoryJoiner.Text.Trim(), selectedSegmentCode);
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

        /// <summary>
        /// Runs only while the document group is enabled and at least one of name, amount, account
        /// or relation is filled; otherwise the grid keeps its earlier results. The picker's date
        /// is always formatted and sent, even while the picker is disabled. The document type's
        /// text chooses one of three SearchService calls.
        /// </summary>
        private void SearchDocumentContents()
        {
            try
            {
                SearchQueries.SearchService srhObj;
                if (grpDocumentFields.Enabled == true)
                {
                    if (txtDocName.Text.Trim() != "" || txtAmount.Text.Trim() != "" || txtAccNo.Text.Trim() != "" || cmbAmountRelation.Text.Trim() != "")
                    {
                        string sOperator = "";

                        // Each of the three literals used to fill cmbAmountRelation maps to its
                        // own operator string, so no relation, or unmatched text, sends an empty
                        // operator.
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

                        // The second and third list entries hide an extra column that the first
                        // entry's branch leaves visible, and openDocument_Click checks that column
                        // for these two types only.
                        if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA=="))
                        {
                            // The date is formatted with the same custom format string the picker
                            // displays, so the value sent matches what the user sees.
                            dgrSearchResults.DataSource = srhObj.SearchDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAmountJoiner.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                            dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Visible = false;
                        }
                        else if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA="))
                        {
                            dgrSearchResults.DataSource = srhObj.SearchGeneralDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAmountJoiner.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                            dgrSearchResults.Columns[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Visible = false;
                        }
                        else if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsACAARABvAGMAdQBtAGUAbgB0AA=="))
                        {
                            dgrSearchResults.DataSource = srhObj.SearchPersonalDocuments(txtDocName.Text.Trim(), txtAmount.Text.Trim(), cmbAmountJoiner.Text.Trim(), txtAccNo.Text.Trim(), sOperator, dtpCreationDate.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")));
                        }

                        // DocumentCode is hidden for all three types because openDocument_Click
                        // reads it from the selected row. If the type text matched no branch, the
                        // grid still holds the previous search's table.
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

        /// <summary>
        /// Sends the search to the current mode. Each search method has its own try/catch, so this
        /// catch sees only failures outside them. openCustomerTile_Click calls this again to
        /// refresh the grid.
        /// </summary>
        private void btnAdvSearch_Find_Click(Object sender, EventArgs e)
        {
            try
            {
                if (optCustomerSearch.Checked == true)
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

        /// <summary>
        /// The date picker is enabled only while an amount relation is chosen. ClearSearchFields
        /// and entering document mode set the relation to -1, which disables the picker through
        /// this handler whenever the index actually changes.
        /// </summary>
        private void cmbAmountRelation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAmountRelation.Text.Trim() != "")
                dtpCreationDate.Enabled = true;
            else
                dtpCreationDate.Enabled = false;
        }

        /// <summary>
        /// Manages selection by hand on mouse up. Every row is first deselected, then a left or
        /// right click on a data row selects only that row, so SelectedRows[0] in the menu handlers
        /// is the clicked row. Clicks on headers or empty grid area give RowIndex -1 and leave
        /// nothing selected.
        /// </summary>
        private void dgrSearchResults_MouseUp(Object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView.HitTestInfo hitTest = dgrSearchResults.HitTest(e.X, e.Y);

                foreach (DataGridViewRow r in dgrSearchResults.Rows)
                    r.Selected = false;

                if (e.Button == MouseButtons.Left)
                {
                    if (hitTest.RowIndex != -1)
                    {
                        dgrSearchResults.Rows[hitTest.RowIndex].Selected = true;
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    if (hitTest.RowIndex != -1)
                    {
                        if (dgrSearchResults.Rows.Count > 0)
                         {
                        ctxSearchResults.Show(dgrSearchResults, e.Location);
                        dgrSearchResults.Rows[hitTest.RowIndex].Selected = true;
                        // Only the menu item for the current mode stays visible: the customer item
                        // for customer search, the document item for document search.
                        if (optCustomerSearch.Checked == true)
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

     

    

        /// <summary>
        /// Reads the selected row's hidden id, shows the popup modally, disposes it and re-runs the
        /// current search so the grid is refreshed after the popup closes. If no row is selected,
        /// SelectedRows[0] throws and the catch logs it.
        /// </summary>
        private void openCustomerTile_Click(Object sender, EventArgs e)
        {
            try
            {
                Int64 iCustomerID = Convert.ToInt64(dgrSearchResults.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA")].Value);
                Customer_Popup frmPinfo = new Customer_Popup(iCustomerID);
                frmPinfo.bFromSearch = true;
                frmPinfo.ShowDialog();
                frmPinfo.Dispose();
                btnAdvSearch_Find_Click(sender, e);
            
            
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), ex.Message);
            }

        }
        /// <summary>
        /// Clears the inputs of all three groups whatever the mode. Joiners, document type, date
        /// and grid results keep their values. Setting the relation to -1 also disables the date
        /// picker through its handler.
        /// </summary>
        private void ClearSearchFields()
        {
            txtCustomerCode.Clear();
            txtCustomerName.Clear();
            txtPanNo.Clear();

            cmbAgent.SelectedIndex = -1;
            cmbCategory.SelectedIndex = -1;
            cmbSegment.SelectedIndex = -1;

            txtDocName.Clear();
            txtAmount.Clear();
            txtAccNo.Clear();
            cmbAmountRelation.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears the fields but runs no search, so the grid still shows the last results.
        /// </summary>
        private void btnClearAdvSchFields_Click(Object sender, EventArgs e)
        {
            ClearSearchFields();
        }

        /// <summary>
        /// Opens the selected result in a DocumentViewer. The selected row comes from the right
        /// click in dgrSearchResults_MouseUp, which also made this menu item visible only in
        /// document mode.
        /// </summary>
        private void openDocument_Click(Object sender, EventArgs e)
        {
            try
            {

                if (grpDocumentFields.Enabled == true)
                {
                    if (cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA==") || cmbDocumentType.Text.Trim() == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA="))
                    {

                        // For the second and third document types, a row whose hidden flag column
                        // does not convert to 1 gets a message and is not opened. The first type
                        // skips this check.
                        if (Convert.ToInt32(dgrSearchResults.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==")].Value) != 1)
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("QwBhAG4AIABuAG8AdAAgAG8AcABlAG4AIABzAGUAbABlAGMAdABlAGQAIABkAG8AYwB1AG0AZQBuAHQAIABhAHMAIABpAHQAIABpAHMAIABuAG8AdAAgAGEAcABwAHIAbwB2AGUAZAAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }


                Int64 iDocumentID = Convert.ToInt64(dgrSearchResults.SelectedRows[0].Cells["DocumentCode"].Value);
                CustomerDocuments.DocumentRepository docObj = new CustomerDocuments.DocumentRepository();
                // The repository is chosen by SelectedIndex: 0 uses PersonalDocuments, 2 uses
                // GeneralDocuments, and any other index, normally 1, uses the CustomerDocuments
                // instance created above. Each returns a temporary file path for the viewer.
                string sFileLocation = cmbDocumentType.SelectedIndex == 0 ? new PersonalDocuments.DocumentRepository().SaveDocumentToTempFile(iDocumentID) : cmbDocumentType.SelectedIndex == 2 ? new GeneralDocuments.DocumentRepository().ExtractDocumentToTemp(iDocumentID) : docObj.ExtractDocumentToTemp(iDocumentID);
                DocumentViewer frmViewer = new DocumentViewer(sFileLocation, iDocumentID, cmbDocumentType.SelectedIndex);
                frmViewer.WindowState = FormWindowState.Maximized;
                // The viewer opens maximized as a non-modal child of this form's MdiParent, so
                // this form stays usable while it is open.
                frmViewer.MdiParent = MdiParent;
                frmViewer.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode(""),Utilities.DecodeBase64Unicode(""), ex.Message);
            }
        }

        /// <summary>
        /// Re-maximizes the form each time it is activated, so a restored window returns to full
        /// size whenever it regains focus.
        /// </summary>
        private void Search_Activated(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }
    }
}
