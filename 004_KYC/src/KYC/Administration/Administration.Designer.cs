using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Sql;
using System.Web.Services.Protocols;

namespace KYC.Administration
{
    public partial class Administration : Form
    {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.inspectionTab = new System.Windows.Forms.TabPage();
			this.inspectionGrid = new System.Windows.Forms.DataGridView();
			this.inspectionBottomPanel = new System.Windows.Forms.Panel();
			this.inspectionTopPanel = new System.Windows.Forms.Panel();
			this.inspectionNameTextBox = new System.Windows.Forms.TextBox();
			this.inspectionNameLabel = new System.Windows.Forms.Label();
			this.noRadioButton = new System.Windows.Forms.RadioButton();
			this.yesRadioButton = new System.Windows.Forms.RadioButton();
			this.allRadioButton = new System.Windows.Forms.RadioButton();
			this.byWhomLabel = new System.Windows.Forms.Label();
			this.userComboBox = new System.Windows.Forms.ComboBox();
			this.changeDatePicker = new System.Windows.Forms.DateTimePicker();
			this.inspectionDateLabel = new System.Windows.Forms.Label();
			this.userCheckBox = new System.Windows.Forms.CheckBox();
			this.dateRangeGroupBox = new System.Windows.Forms.GroupBox();
			this.startDatePicker = new System.Windows.Forms.DateTimePicker();
			this.toLabel = new System.Windows.Forms.Label();
			this.fromLabel = new System.Windows.Forms.Label();
			this.endDatePicker = new System.Windows.Forms.DateTimePicker();
			this.deleteInspectionButton = new System.Windows.Forms.Button();
			this.saveInspectionButton = new System.Windows.Forms.Button();
			this.cancelInspectionButton = new System.Windows.Forms.Button();
			this.machineTextBox = new System.Windows.Forms.TextBox();
			this.ipAddressLabel = new System.Windows.Forms.Label();
			this.selectUsersLabel = new System.Windows.Forms.Label();
			this.usersCheckedList = new System.Windows.Forms.CheckedListBox();
			this.selectStructureLabel = new System.Windows.Forms.Label();
			this.structuresCheckedList = new System.Windows.Forms.CheckedListBox();
			this.structureTab = new System.Windows.Forms.TabPage();
			this.structurePanel = new System.Windows.Forms.Panel();
			this.structureListGrid = new System.Windows.Forms.DataGridView();
			this.cancelStructureButton = new System.Windows.Forms.Button();
			this.deleteStructureButton = new System.Windows.Forms.Button();
			this.saveStructureButton = new System.Windows.Forms.Button();
			this.structureDescriptionTextBox = new System.Windows.Forms.TextBox();
			this.structureDescriptionLabel = new System.Windows.Forms.Label();
			this.structureNameTextBox = new System.Windows.Forms.TextBox();
			this.structureNameLabel = new System.Windows.Forms.Label();
			this.structureListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteStructureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usersTab = new System.Windows.Forms.TabPage();
			this.UserGrid = new System.Windows.Forms.DataGridView();
			this.usersBottomPanel = new System.Windows.Forms.Panel();
			this.formPanel = new System.Windows.Forms.Panel();
			this.searchNoteIcon = new System.Windows.Forms.PictureBox();
			this.searchNoteLabel = new System.Windows.Forms.Label();
			this.searchAllCheckBox = new System.Windows.Forms.CheckBox();
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.searchLabel = new System.Windows.Forms.Label();
			this.cancelUserButton = new System.Windows.Forms.Button();
			this.deleteUserButton = new System.Windows.Forms.Button();
			this.saveUserButton = new System.Windows.Forms.Button();
			this.activeCheckBox = new System.Windows.Forms.CheckBox();
			this.addressTextBox = new System.Windows.Forms.TextBox();
			this.addressLabel = new System.Windows.Forms.Label();
			this.contactNoTextBox = new System.Windows.Forms.TextBox();
			this.contactNoLabel = new System.Windows.Forms.Label();
			this.emailTextBox = new System.Windows.Forms.TextBox();
			this.emailLabel = new System.Windows.Forms.Label();
			this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
			this.confirmPasswordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.loginNameTextBox = new System.Windows.Forms.TextBox();
			this.loginNameLabel = new System.Windows.Forms.Label();
			this.displayNameTextBox = new System.Windows.Forms.TextBox();
			this.displayNameLabel = new System.Windows.Forms.Label();
			this.lastNameTextBox = new System.Windows.Forms.TextBox();
			this.lastNameLabel = new System.Windows.Forms.Label();
			this.firstNameTextBox = new System.Windows.Forms.TextBox();
			this.firstNameLabel = new System.Windows.Forms.Label();
			this.userContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.editUserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteUserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.accessRightsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adminTabs = new System.Windows.Forms.TabControl();
			this.otherTab = new System.Windows.Forms.TabPage();
			this.accessGroupBox = new System.Windows.Forms.GroupBox();
			this.accessLimitUpDown = new System.Windows.Forms.NumericUpDown();
			this.saveAccessButton = new System.Windows.Forms.Button();
			this.accessLimitLabel = new System.Windows.Forms.Label();
			this.displayGroupBox = new System.Windows.Forms.GroupBox();
			this.recordLimitUpDown = new System.Windows.Forms.NumericUpDown();
			this.saveDisplayButton = new System.Windows.Forms.Button();
			this.recordLimitLabel = new System.Windows.Forms.Label();
			this.smtpGroupBox = new System.Windows.Forms.GroupBox();
			this.saveSmtpButton = new System.Windows.Forms.Button();
			this.smtpSslCheckBox = new System.Windows.Forms.CheckBox();
			this.smtpPortTextBox = new System.Windows.Forms.TextBox();
			this.smtpPortLabel = new System.Windows.Forms.Label();
			this.smtpPasswordTextBox = new System.Windows.Forms.TextBox();
			this.smtpPasswordLabel = new System.Windows.Forms.Label();
			this.smtpUserNameTextBox = new System.Windows.Forms.TextBox();
			this.smtpUserNameLabel = new System.Windows.Forms.Label();
			this.smtpServerTextBox = new System.Windows.Forms.TextBox();
			this.smtpServerLabel = new System.Windows.Forms.Label();
			this.smtpFromTextBox = new System.Windows.Forms.TextBox();
			this.smtpFromLabel = new System.Windows.Forms.Label();
			this.protectionTab = new System.Windows.Forms.TabPage();
			this.protectionTabs = new System.Windows.Forms.TabControl();
			this.readOnlyTab = new System.Windows.Forms.TabPage();
			this.readOnlyGrid = new System.Windows.Forms.DataGridView();
			this.readOnlyCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.readOnlyNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.readOnlyLocationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.readOnlyCreationDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.readOnlyProtectionDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.readOnlyProtectedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.readOnlyPanel = new System.Windows.Forms.Panel();
			this.readOnlyCountLabel = new System.Windows.Forms.Label();
			this.readOnlyCountCaptionLabel = new System.Windows.Forms.Label();
			this.readOnlySelectAllCheckBox = new System.Windows.Forms.CheckBox();
			this.removeReadOnlyButton = new System.Windows.Forms.Button();
			this.passwordTab = new System.Windows.Forms.TabPage();
			this.passwordGrid = new System.Windows.Forms.DataGridView();
			this.passwordCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.passwordNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordLocationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordCreationDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordProtectionDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordProtectedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordProtectedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.passwordPanel = new System.Windows.Forms.Panel();
			this.passwordCountLabel = new System.Windows.Forms.Label();
			this.countCaptionLabel = new System.Windows.Forms.Label();
			this.passwordSelectAllCheckBox = new System.Windows.Forms.CheckBox();
			this.changePasswordButton = new System.Windows.Forms.Button();
			this.removePasswordButton = new System.Windows.Forms.Button();
			this.restrictionTab = new System.Windows.Forms.TabPage();
			this.restrictionPanel = new System.Windows.Forms.Panel();
			this.allowedUsersLabel = new System.Windows.Forms.Label();
			this.saveRestrictionButton = new System.Windows.Forms.Button();
			this.removeRestrictionButton = new System.Windows.Forms.Button();
			this.allowedUsersList = new System.Windows.Forms.CheckedListBox();
			this.restrictionGrid = new System.Windows.Forms.DataGridView();
			this.restrictionCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.restrictionNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.restrictionLocationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.restrictionCreationDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.restrictionProtectionDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.restrictionProtectedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.restrictionProtectedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deletedTab = new System.Windows.Forms.TabPage();
			this.deletedSplitContainer = new System.Windows.Forms.SplitContainer();
			this.deletedCustomerTabs = new System.Windows.Forms.TabControl();
			this.customersTab = new System.Windows.Forms.TabPage();
			this.deletedCustomerGrid = new System.Windows.Forms.DataGridView();
			this.customerIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customerCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.formNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customerExtraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dpIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customerOtherColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customerHiddenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.createdOnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.createdByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.customersPanel = new System.Windows.Forms.Panel();
			this.restoreCustomerButton = new System.Windows.Forms.Button();
			this.deleteCustomerButton = new System.Windows.Forms.Button();
			this.customerDocumentTab = new System.Windows.Forms.TabPage();
			this.deletedCustomerDocumentGrid = new System.Windows.Forms.DataGridView();
			this.customerDocumentPanel = new System.Windows.Forms.Panel();
			this.deletedCustomerDocumentDatePicker = new System.Windows.Forms.DateTimePicker();
			this.deletedCustomerDocumentDateCombo = new System.Windows.Forms.ComboBox();
			this.customerDocumentDeletedLabel = new System.Windows.Forms.Label();
			this.customerDocumentNoteIcon = new System.Windows.Forms.PictureBox();
			this.customerDocumentNoteLabel = new System.Windows.Forms.Label();
			this.restoreCustomerDocumentButton = new System.Windows.Forms.Button();
			this.deleteCustomerDocumentButton = new System.Windows.Forms.Button();
			this.showCustomerDocumentButton = new System.Windows.Forms.Button();
			this.customerLabel = new System.Windows.Forms.Label();
			this.customerComboBox = new System.Windows.Forms.ComboBox();
			this.generalTabs = new System.Windows.Forms.TabControl();
			this.generalStructureTab = new System.Windows.Forms.TabPage();
			this.deletedStructureGrid = new System.Windows.Forms.DataGridView();
			this.generalStructurePanel = new System.Windows.Forms.Panel();
			this.deletedStructureDatePicker = new System.Windows.Forms.DateTimePicker();
			this.deletedStructureDateCombo = new System.Windows.Forms.ComboBox();
			this.generalStructureDeletedLabel = new System.Windows.Forms.Label();
			this.showGeneralStructureButton = new System.Windows.Forms.Button();
			this.restoreGeneralStructureButton = new System.Windows.Forms.Button();
			this.deleteGeneralStructureButton = new System.Windows.Forms.Button();
			this.generalDocumentTab = new System.Windows.Forms.TabPage();
			this.deletedGeneralDocumentGrid = new System.Windows.Forms.DataGridView();
			this.generalDocumentPanel = new System.Windows.Forms.Panel();
			this.deletedGeneralDocumentDatePicker = new System.Windows.Forms.DateTimePicker();
			this.deletedGeneralDocumentDateCombo = new System.Windows.Forms.ComboBox();
			this.generalDocumentDeletedLabel = new System.Windows.Forms.Label();
			this.showGeneralDocumentButton = new System.Windows.Forms.Button();
			this.generalDocumentNoteIcon = new System.Windows.Forms.PictureBox();
			this.generalDocumentNoteLabel = new System.Windows.Forms.Label();
			this.restoreGeneralDocumentButton = new System.Windows.Forms.Button();
			this.deleteGeneralDocumentButton = new System.Windows.Forms.Button();
			this.rejectedTab = new System.Windows.Forms.TabPage();
			this.rejectedSplitContainer = new System.Windows.Forms.SplitContainer();
			this.rejectedCustomerGroupBox = new System.Windows.Forms.GroupBox();
			this.rejectedCustomerDocumentGrid = new System.Windows.Forms.DataGridView();
			this.rejectedCustomerPanel = new System.Windows.Forms.Panel();
			this.rejectedCustomerDatePicker = new System.Windows.Forms.DateTimePicker();
			this.rejectedCustomerDateCombo = new System.Windows.Forms.ComboBox();
			this.rejectedDateLabel = new System.Windows.Forms.Label();
			this.rejectedNoteLabel = new System.Windows.Forms.Label();
			this.rejectedCustomerRemarksTextBox = new System.Windows.Forms.TextBox();
			this.approveCustomerDocumentButton = new System.Windows.Forms.Button();
			this.deleteRejectedCustomerButton = new System.Windows.Forms.Button();
			this.showRejectedCustomerButton = new System.Windows.Forms.Button();
			this.rejectedCustomerLabel = new System.Windows.Forms.Label();
			this.rejectedCustomerComboBox = new System.Windows.Forms.ComboBox();
			this.rejectedGeneralGroupBox = new System.Windows.Forms.GroupBox();
			this.rejectedGeneralDocumentGrid = new System.Windows.Forms.DataGridView();
			this.rejectedGeneralPanel = new System.Windows.Forms.Panel();
			this.remarksLabel = new System.Windows.Forms.Label();
			this.remarksTextBox = new System.Windows.Forms.TextBox();
			this.approveGeneralDocumentButton = new System.Windows.Forms.Button();
			this.deleteRejectedGeneralButton = new System.Windows.Forms.Button();
			this.actionLogTab = new System.Windows.Forms.TabPage();
			this.ActionLogGrid = new System.Windows.Forms.DataGridView();
			this.actionLogPanel = new System.Windows.Forms.Panel();
			this.actionDateLabel = new System.Windows.Forms.Label();
			this.actionDatePicker = new System.Windows.Forms.DateTimePicker();
			this.actionDateCombo = new System.Windows.Forms.ComboBox();
			this.actionLabel = new System.Windows.Forms.Label();
			this.ActionCombo = new System.Windows.Forms.ComboBox();
			this.actionLogCountLabel = new System.Windows.Forms.Label();
			this.rowCountCaptionLabel = new System.Windows.Forms.Label();
			this.deleteActionLogButton = new System.Windows.Forms.Button();
			this.showActionLogButton = new System.Windows.Forms.Button();
			this.actionUserLabel = new System.Windows.Forms.Label();
			this.actionUserCombo = new System.Windows.Forms.ComboBox();
			this.rejectedContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewNotesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inspectionTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inspectionGrid)).BeginInit();
			this.inspectionTopPanel.SuspendLayout();
			this.dateRangeGroupBox.SuspendLayout();
			this.structureTab.SuspendLayout();
			this.structurePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.structureListGrid)).BeginInit();
			this.structureListContextMenu.SuspendLayout();
			this.usersTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UserGrid)).BeginInit();
			this.formPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchNoteIcon)).BeginInit();
			this.userContextMenu.SuspendLayout();
			this.adminTabs.SuspendLayout();
			this.otherTab.SuspendLayout();
			this.accessGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.accessLimitUpDown)).BeginInit();
			this.displayGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recordLimitUpDown)).BeginInit();
			this.smtpGroupBox.SuspendLayout();
			this.protectionTab.SuspendLayout();
			this.protectionTabs.SuspendLayout();
			this.readOnlyTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.readOnlyGrid)).BeginInit();
			this.readOnlyPanel.SuspendLayout();
			this.passwordTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.passwordGrid)).BeginInit();
			this.passwordPanel.SuspendLayout();
			this.restrictionTab.SuspendLayout();
			this.restrictionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.restrictionGrid)).BeginInit();
			this.deletedTab.SuspendLayout();
			this.deletedSplitContainer.Panel1.SuspendLayout();
			this.deletedSplitContainer.Panel2.SuspendLayout();
			this.deletedSplitContainer.SuspendLayout();
			this.deletedCustomerTabs.SuspendLayout();
			this.customersTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deletedCustomerGrid)).BeginInit();
			this.customersPanel.SuspendLayout();
			this.customerDocumentTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deletedCustomerDocumentGrid)).BeginInit();
			this.customerDocumentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.customerDocumentNoteIcon)).BeginInit();
			this.generalTabs.SuspendLayout();
			this.generalStructureTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deletedStructureGrid)).BeginInit();
			this.generalStructurePanel.SuspendLayout();
			this.generalDocumentTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deletedGeneralDocumentGrid)).BeginInit();
			this.generalDocumentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.generalDocumentNoteIcon)).BeginInit();
			this.rejectedTab.SuspendLayout();
			this.rejectedSplitContainer.Panel1.SuspendLayout();
			this.rejectedSplitContainer.Panel2.SuspendLayout();
			this.rejectedSplitContainer.SuspendLayout();
			this.rejectedCustomerGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rejectedCustomerDocumentGrid)).BeginInit();
			this.rejectedCustomerPanel.SuspendLayout();
			this.rejectedGeneralGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rejectedGeneralDocumentGrid)).BeginInit();
			this.rejectedGeneralPanel.SuspendLayout();
			this.actionLogTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionLogGrid)).BeginInit();
			this.actionLogPanel.SuspendLayout();
			this.rejectedContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// inspectionTab
			// 
			this.inspectionTab.Controls.Add(this.inspectionGrid);
			this.inspectionTab.Controls.Add(this.inspectionBottomPanel);
			this.inspectionTab.Controls.Add(this.inspectionTopPanel);
			this.inspectionTab.Location = new System.Drawing.Point(4, 22);
			this.inspectionTab.Name = "inspectionTab";
			this.inspectionTab.Padding = new System.Windows.Forms.Padding(3);
			this.inspectionTab.Size = new System.Drawing.Size(946, 720);
			this.inspectionTab.TabIndex = 3;
			this.inspectionTab.Tag = Utilities.DecodeBase64Unicode("SQBOAFMAUABFAEMAVABJAE8ATgA=");
			this.inspectionTab.Text = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA=");
			this.inspectionTab.UseVisualStyleBackColor = true;
			// 
			// inspectionGrid
			// 
			this.inspectionGrid.AllowUserToAddRows = false;
			this.inspectionGrid.AllowUserToDeleteRows = false;
			this.inspectionGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.inspectionGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(Utilities.DecodeBase64Unicode("TQBpAGMAcgBvAHMAbwBmAHQAIABTAGEAbgBzACAAUwBlAHIAaQBmAA=="), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.inspectionGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.inspectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.inspectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inspectionGrid.Location = new System.Drawing.Point(3, 285);
			this.inspectionGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAQQB1AGQAaQB0AA==");
			this.inspectionGrid.ReadOnly = true;
			this.inspectionGrid.RowHeadersVisible = false;
			this.inspectionGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.inspectionGrid.Size = new System.Drawing.Size(940, 399);
			this.inspectionGrid.TabIndex = 11;
			this.inspectionGrid.DoubleClick += new System.EventHandler(this.InspectionGridDoubleClick);
			// 
			// inspectionBottomPanel
			// 
			this.inspectionBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.inspectionBottomPanel.Location = new System.Drawing.Point(3, 684);
			this.inspectionBottomPanel.Name = "";
			this.inspectionBottomPanel.Size = new System.Drawing.Size(940, 33);
			this.inspectionBottomPanel.TabIndex = 12;
			// 
			// inspectionTopPanel
			// 
			this.inspectionTopPanel.Controls.Add(this.inspectionNameTextBox);
			this.inspectionTopPanel.Controls.Add(this.inspectionNameLabel);
			this.inspectionTopPanel.Controls.Add(this.noRadioButton);
			this.inspectionTopPanel.Controls.Add(this.yesRadioButton);
			this.inspectionTopPanel.Controls.Add(this.allRadioButton);
			this.inspectionTopPanel.Controls.Add(this.byWhomLabel);
			this.inspectionTopPanel.Controls.Add(this.userComboBox);
			this.inspectionTopPanel.Controls.Add(this.changeDatePicker);
			this.inspectionTopPanel.Controls.Add(this.inspectionDateLabel);
			this.inspectionTopPanel.Controls.Add(this.userCheckBox);
			this.inspectionTopPanel.Controls.Add(this.dateRangeGroupBox);
			this.inspectionTopPanel.Controls.Add(this.deleteInspectionButton);
			this.inspectionTopPanel.Controls.Add(this.saveInspectionButton);
			this.inspectionTopPanel.Controls.Add(this.cancelInspectionButton);
			this.inspectionTopPanel.Controls.Add(this.machineTextBox);
			this.inspectionTopPanel.Controls.Add(this.ipAddressLabel);
			this.inspectionTopPanel.Controls.Add(this.selectUsersLabel);
			this.inspectionTopPanel.Controls.Add(this.usersCheckedList);
			this.inspectionTopPanel.Controls.Add(this.selectStructureLabel);
			this.inspectionTopPanel.Controls.Add(this.structuresCheckedList);
			this.inspectionTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.inspectionTopPanel.Location = new System.Drawing.Point(3, 3);
			this.inspectionTopPanel.Name = "";
			this.inspectionTopPanel.Size = new System.Drawing.Size(940, 282);
			this.inspectionTopPanel.TabIndex = 10;
			// 
			// inspectionNameTextBox
			// 
			this.inspectionNameTextBox.Location = new System.Drawing.Point(429, 44);
			this.inspectionNameTextBox.MaxLength = 100;
			this.inspectionNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQATgBhAG0AZQA=");
			this.inspectionNameTextBox.Size = new System.Drawing.Size(178, 20);
			this.inspectionNameTextBox.TabIndex = 52;
			// 
			// inspectionNameLabel
			// 
			this.inspectionNameLabel.AutoSize = true;
			this.inspectionNameLabel.Location = new System.Drawing.Point(426, 28);
			this.inspectionNameLabel.Name = "";
			this.inspectionNameLabel.Size = new System.Drawing.Size(87, 13);
			this.inspectionNameLabel.TabIndex = 51;
			this.inspectionNameLabel.Text = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUA");
			// 
			// noRadioButton
			// 
			this.noRadioButton.AutoSize = true;
			this.noRadioButton.Location = new System.Drawing.Point(346, 252);
			this.noRadioButton.Name = "";
			this.noRadioButton.Size = new System.Drawing.Size(71, 17);
			this.noRadioButton.TabIndex = 50;
			this.noRadioButton.TabStop = true;
			this.noRadioButton.Text = Utilities.DecodeBase64Unicode("TgBvAHQAIABEAG8AbgBlAA==");
			this.noRadioButton.UseVisualStyleBackColor = true;
			this.noRadioButton.CheckedChanged += new System.EventHandler(this.InspectionFilterChanged);
			// 
			// yesRadioButton
			// 
			this.yesRadioButton.AutoSize = true;
			this.yesRadioButton.Location = new System.Drawing.Point(289, 252);
			this.yesRadioButton.Name = "";
			this.yesRadioButton.Size = new System.Drawing.Size(51, 17);
			this.yesRadioButton.TabIndex = 49;
			this.yesRadioButton.TabStop = true;
			this.yesRadioButton.Text = Utilities.DecodeBase64Unicode("RABvAG4AZQA=");
			this.yesRadioButton.UseVisualStyleBackColor = true;
			this.yesRadioButton.CheckedChanged += new System.EventHandler(this.InspectionFilterChanged);
			// 
			// allRadioButton
			// 
			this.allRadioButton.AutoSize = true;
			this.allRadioButton.Location = new System.Drawing.Point(221, 252);
			this.allRadioButton.Name = "";
			this.allRadioButton.Size = new System.Drawing.Size(62, 17);
			this.allRadioButton.TabIndex = 48;
			this.allRadioButton.TabStop = true;
			this.allRadioButton.Text = "";
			this.allRadioButton.UseVisualStyleBackColor = true;
			this.allRadioButton.CheckedChanged += new System.EventHandler(this.InspectionFilterChanged);
			// 
			// byWhomLabel
			// 
			this.byWhomLabel.AutoSize = true;
			this.byWhomLabel.Location = new System.Drawing.Point(665, 97);
			this.byWhomLabel.Name = "";
			this.byWhomLabel.Size = new System.Drawing.Size(59, 13);
			this.byWhomLabel.TabIndex = 47;
			this.byWhomLabel.Text = Utilities.DecodeBase64Unicode("QgB5ACAAVwBoAG8AbQA/AA==");
			this.byWhomLabel.Visible = false;
			// 
			// userComboBox
			// 
			this.userComboBox.FormattingEnabled = true;
			this.userComboBox.Location = new System.Drawing.Point(726, 94);
			this.userComboBox.Name = Utilities.DecodeBase64Unicode("YwBtAGIAVQBzAGUAcgA=");
			this.userComboBox.Size = new System.Drawing.Size(130, 21);
			this.userComboBox.TabIndex = 46;
			this.userComboBox.Visible = false;
			// 
			// changeDatePicker
			// 
			this.changeDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.changeDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.changeDatePicker.Location = new System.Drawing.Point(726, 68);
			this.changeDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAASQBuAHMAcABlAGMAdABpAG8AbgBEAGEAdABlAA==");
			this.changeDatePicker.Size = new System.Drawing.Size(130, 20);
			this.changeDatePicker.TabIndex = 44;
			this.changeDatePicker.Visible = false;
			// 
			// inspectionDateLabel
			// 
			this.inspectionDateLabel.AutoSize = true;
			this.inspectionDateLabel.Location = new System.Drawing.Point(642, 72);
			this.inspectionDateLabel.Name = "";
			this.inspectionDateLabel.Size = new System.Drawing.Size(82, 13);
			this.inspectionDateLabel.TabIndex = 45;
			this.inspectionDateLabel.Text = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAEQAYQB0AGUA");
			this.inspectionDateLabel.Visible = false;
			// 
			// userCheckBox
			// 
			this.userCheckBox.AutoSize = true;
			this.userCheckBox.Location = new System.Drawing.Point(668, 45);
			this.userCheckBox.Name = Utilities.DecodeBase64Unicode("YwBoAGsARABvAG4AZQA=");
			this.userCheckBox.Size = new System.Drawing.Size(52, 17);
			this.userCheckBox.TabIndex = 43;
			this.userCheckBox.Text = Utilities.DecodeBase64Unicode("RABvAG4AZQA=");
			this.userCheckBox.UseVisualStyleBackColor = true;
			this.userCheckBox.Visible = false;
			this.userCheckBox.CheckedChanged += new System.EventHandler(this.UserCheckChanged);
			// 
			// dateRangeGroupBox
			// 
			this.dateRangeGroupBox.Controls.Add(this.startDatePicker);
			this.dateRangeGroupBox.Controls.Add(this.toLabel);
			this.dateRangeGroupBox.Controls.Add(this.fromLabel);
			this.dateRangeGroupBox.Controls.Add(this.endDatePicker);
			this.dateRangeGroupBox.Location = new System.Drawing.Point(429, 128);
			this.dateRangeGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADQA");
			this.dateRangeGroupBox.Size = new System.Drawing.Size(178, 72);
			this.dateRangeGroupBox.TabIndex = 24;
			this.dateRangeGroupBox.TabStop = false;
			this.dateRangeGroupBox.Text = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAvAEEAdQBkAGkAdAAgAEQAYQB0AGUA");
			// 
			// startDatePicker
			// 
			this.startDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.startDatePicker.Location = new System.Drawing.Point(41, 19);
			this.startDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAARgByAG8AbQA=");
			this.startDatePicker.Size = new System.Drawing.Size(130, 20);
			this.startDatePicker.TabIndex = 14;
			// 
			// toLabel
			// 
			this.toLabel.AutoSize = true;
			this.toLabel.Location = new System.Drawing.Point(17, 49);
			this.toLabel.Name = "";
			this.toLabel.Size = new System.Drawing.Size(20, 13);
			this.toLabel.TabIndex = 23;
			this.toLabel.Text = Utilities.DecodeBase64Unicode("VABvAA==");
			// 
			// fromLabel
			// 
			this.fromLabel.AutoSize = true;
			this.fromLabel.Location = new System.Drawing.Point(8, 23);
			this.fromLabel.Name = "";
			this.fromLabel.Size = new System.Drawing.Size(30, 13);
			this.fromLabel.TabIndex = 21;
			this.fromLabel.Text = Utilities.DecodeBase64Unicode("RgByAG8AbQA=");
			// 
			// endDatePicker
			// 
			this.endDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.endDatePicker.Location = new System.Drawing.Point(41, 45);
			this.endDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAAVABvAA==");
			this.endDatePicker.Size = new System.Drawing.Size(130, 20);
			this.endDatePicker.TabIndex = 22;
			// 
			// deleteInspectionButton
			// 
			this.deleteInspectionButton.Image = global::KYC.Properties.Resources.LoadBitmap14();
			this.deleteInspectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.deleteInspectionButton.Location = new System.Drawing.Point(13, 249);
			this.deleteInspectionButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARABlAGwAZQB0AGUAQQB1AGQAaQB0AA==");
			this.deleteInspectionButton.Size = new System.Drawing.Size(75, 23);
			this.deleteInspectionButton.TabIndex = 20;
			this.deleteInspectionButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteInspectionButton.UseVisualStyleBackColor = true;
			this.deleteInspectionButton.Click += new System.EventHandler(this.DeleteInspectionClick);
			// 
			// saveInspectionButton
			// 
			this.saveInspectionButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveInspectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveInspectionButton.Location = new System.Drawing.Point(451, 206);
			this.saveInspectionButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBBAHUAZABpAHQA");
			this.saveInspectionButton.Size = new System.Drawing.Size(75, 23);
			this.saveInspectionButton.TabIndex = 18;
			this.saveInspectionButton.Text = Utilities.DecodeBase64Unicode("JgBTAGEAdgBlAA==");
			this.saveInspectionButton.UseVisualStyleBackColor = true;
			this.saveInspectionButton.Click += new System.EventHandler(this.SaveInspectionClick);
			// 
			// cancelInspectionButton
			// 
			this.cancelInspectionButton.Location = new System.Drawing.Point(532, 206);
			this.cancelInspectionButton.Name = "";
			this.cancelInspectionButton.Size = new System.Drawing.Size(75, 23);
			this.cancelInspectionButton.TabIndex = 19;
			this.cancelInspectionButton.Text = Utilities.DecodeBase64Unicode("JgBDAGEAbgBjAGUAbAA=");
			this.cancelInspectionButton.UseVisualStyleBackColor = true;
			this.cancelInspectionButton.Click += new System.EventHandler(this.CancelInspectionClick);
			// 
			// machineTextBox
			// 
			this.machineTextBox.Location = new System.Drawing.Point(429, 101);
			this.machineTextBox.Name = "";
			this.machineTextBox.Size = new System.Drawing.Size(178, 20);
			this.machineTextBox.TabIndex = 17;
			// 
			// ipAddressLabel
			// 
			this.ipAddressLabel.Location = new System.Drawing.Point(426, 70);
			this.ipAddressLabel.Name = "";
			this.ipAddressLabel.Size = new System.Drawing.Size(181, 30);
			this.ipAddressLabel.TabIndex = 16;
			this.ipAddressLabel.Text = Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAeQAgACAASQBQACAAQQBkAGQAcgBlAHMAcwAgAGYAcgBvAG0AIAB3AGgAZQByAGUAIABvAHAAZQByAGEAdABpAG8AbgAgAHcAaQBsAGwAIABiAGUAIABhAGwAbABvAHcAZQBkAA==");
			// 
			// selectUsersLabel
			// 
			this.selectUsersLabel.AutoSize = true;
			this.selectUsersLabel.Location = new System.Drawing.Point(221, 9);
			this.selectUsersLabel.Name = "";
			this.selectUsersLabel.Size = new System.Drawing.Size(153, 13);
			this.selectUsersLabel.TabIndex = 13;
			this.selectUsersLabel.Text = Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAIABVAHMAZQByAHMAIAB0AG8AIABhAGwAbABvAHcAIABvAHAAZQByAGEAdABpAG8AbgA=");
			// 
			// usersCheckedList
			// 
			this.usersCheckedList.FormattingEnabled = true;
			this.usersCheckedList.Location = new System.Drawing.Point(220, 28);
			this.usersCheckedList.Name = "chklstUsers";
			this.usersCheckedList.Size = new System.Drawing.Size(193, 214);
			this.usersCheckedList.TabIndex = 12;
			// 
			// selectStructureLabel
			// 
			this.selectStructureLabel.AutoSize = true;
			this.selectStructureLabel.Location = new System.Drawing.Point(13, 9);
			this.selectStructureLabel.Name = "";
			this.selectStructureLabel.Size = new System.Drawing.Size(130, 13);
			this.selectStructureLabel.TabIndex = 11;
			this.selectStructureLabel.Text = Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAIABTAHQAcgB1AGMAdAB1AHIAZQAgAHQAbwAgAGQAaQBzAHAAbABhAHkA");
			// 
			// structuresCheckedList
			// 
			this.structuresCheckedList.FormattingEnabled = true;
			this.structuresCheckedList.Location = new System.Drawing.Point(13, 28);
			this.structuresCheckedList.Name = Utilities.DecodeBase64Unicode("YwBoAGsAbABzAHQAUwB0AHIAdQBjAHQAdQByAGUA");
			this.structuresCheckedList.Size = new System.Drawing.Size(193, 214);
			this.structuresCheckedList.TabIndex = 10;
			// 
			// structureTab
			// 
			this.structureTab.Controls.Add(this.structurePanel);
			this.structureTab.Location = new System.Drawing.Point(4, 22);
			this.structureTab.Name = "";
			this.structureTab.Padding = new System.Windows.Forms.Padding(3);
			this.structureTab.Size = new System.Drawing.Size(946, 720);
			this.structureTab.TabIndex = 1;
			this.structureTab.Tag = Utilities.DecodeBase64Unicode("UwBUAFIAVQBDAFQAVQBSAEUA");
			this.structureTab.Text = Utilities.DecodeBase64Unicode("UwB0AG8AcgBhAGcAZQAgAFMAdAByAHUAYwB0AHUAcgBlAA==");
			this.structureTab.UseVisualStyleBackColor = true;
			// 
			// structurePanel
			// 
			this.structurePanel.Controls.Add(this.structureListGrid);
			this.structurePanel.Controls.Add(this.cancelStructureButton);
			this.structurePanel.Controls.Add(this.deleteStructureButton);
			this.structurePanel.Controls.Add(this.saveStructureButton);
			this.structurePanel.Controls.Add(this.structureDescriptionTextBox);
			this.structurePanel.Controls.Add(this.structureDescriptionLabel);
			this.structurePanel.Controls.Add(this.structureNameTextBox);
			this.structurePanel.Controls.Add(this.structureNameLabel);
			this.structurePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.structurePanel.Location = new System.Drawing.Point(3, 3);
			this.structurePanel.Name = "";
			this.structurePanel.Size = new System.Drawing.Size(940, 422);
			this.structurePanel.TabIndex = 0;
			// 
			// structureListGrid
			// 
			this.structureListGrid.AllowUserToAddRows = false;
			this.structureListGrid.AllowUserToDeleteRows = false;
			this.structureListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.structureListGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.structureListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.structureListGrid.Location = new System.Drawing.Point(17, 153);
			this.structureListGrid.Name = "";
			this.structureListGrid.ReadOnly = true;
			this.structureListGrid.RowHeadersVisible = false;
			this.structureListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.structureListGrid.Size = new System.Drawing.Size(501, 229);
			this.structureListGrid.TabIndex = 5;
			this.structureListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StructureListGridMouseUp);
			// 
			// cancelStructureButton
			// 
			this.cancelStructureButton.Location = new System.Drawing.Point(296, 123);
			this.cancelStructureButton.Name = "";
			this.cancelStructureButton.Size = new System.Drawing.Size(75, 23);
			this.cancelStructureButton.TabIndex = 4;
			this.cancelStructureButton.Text = Utilities.DecodeBase64Unicode("JgBDAGEAbgBjAGUAbAA=");
			this.cancelStructureButton.UseVisualStyleBackColor = true;
			this.cancelStructureButton.Click += new System.EventHandler(this.CancelStructureClick);
			// 
			// deleteStructureButton
			// 
			this.deleteStructureButton.Image = global::KYC.Properties.Resources.LoadBitmap14();
			this.deleteStructureButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.deleteStructureButton.Location = new System.Drawing.Point(215, 123);
			this.deleteStructureButton.Name = "";
			this.deleteStructureButton.Size = new System.Drawing.Size(75, 23);
			this.deleteStructureButton.TabIndex = 4;
			this.deleteStructureButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteStructureButton.UseVisualStyleBackColor = true;
			this.deleteStructureButton.Click += new System.EventHandler(this.DeleteStructureClick);
			// 
			// saveStructureButton
			// 
			this.saveStructureButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveStructureButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveStructureButton.Location = new System.Drawing.Point(134, 123);
			this.saveStructureButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBGAG8AbABkAGUAcgA=");
			this.saveStructureButton.Size = new System.Drawing.Size(75, 23);
			this.saveStructureButton.TabIndex = 4;
			this.saveStructureButton.Text = Utilities.DecodeBase64Unicode("JgBTAGEAdgBlAA==");
			this.saveStructureButton.UseVisualStyleBackColor = true;
			this.saveStructureButton.Click += new System.EventHandler(this.CreateStructureClick);
			// 
			// structureDescriptionTextBox
			// 
			this.structureDescriptionTextBox.Location = new System.Drawing.Point(134, 41);
			this.structureDescriptionTextBox.MaxLength = 255;
			this.structureDescriptionTextBox.Multiline = true;
			this.structureDescriptionTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAZABlAHMAYwA=");
			this.structureDescriptionTextBox.Size = new System.Drawing.Size(384, 76);
			this.structureDescriptionTextBox.TabIndex = 3;
			// 
			// structureDescriptionLabel
			// 
			this.structureDescriptionLabel.AutoSize = true;
			this.structureDescriptionLabel.Location = new System.Drawing.Point(14, 44);
			this.structureDescriptionLabel.Name = "";
			this.structureDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.structureDescriptionLabel.TabIndex = 2;
			this.structureDescriptionLabel.Text = Utilities.DecodeBase64Unicode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA==");
			// 
			// structureNameTextBox
			// 
			this.structureNameTextBox.Location = new System.Drawing.Point(134, 15);
			this.structureNameTextBox.MaxLength = 255;
			this.structureNameTextBox.Name = "";
			this.structureNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.structureNameTextBox.TabIndex = 1;
			// 
			// structureNameLabel
			// 
			this.structureNameLabel.AutoSize = true;
			this.structureNameLabel.Location = new System.Drawing.Point(14, 18);
			this.structureNameLabel.Name = "";
			this.structureNameLabel.Size = new System.Drawing.Size(114, 13);
			this.structureNameLabel.TabIndex = 0;
			this.structureNameLabel.Text = "";
			// 
			// structureListContextMenu
			// 
			this.structureListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteStructureMenuItem});
			this.structureListContextMenu.Name = "";
			this.structureListContextMenu.Size = new System.Drawing.Size(159, 26);
			// 
			// deleteStructureMenuItem
			// 
			this.deleteStructureMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap13();
			this.deleteStructureMenuItem.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAATQBlAG4AdQBJAHQAZQBtADIA");
			this.deleteStructureMenuItem.Size = new System.Drawing.Size(158, 22);
			this.deleteStructureMenuItem.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAIABTAHQAcgBjAHQAdQByAGUA");
			this.deleteStructureMenuItem.Click += new System.EventHandler(this.DeleteStructureClick);
			// 
			// usersTab
			// 
			this.usersTab.AutoScroll = true;
			this.usersTab.Controls.Add(this.UserGrid);
			this.usersTab.Controls.Add(this.usersBottomPanel);
			this.usersTab.Controls.Add(this.formPanel);
			this.usersTab.Location = new System.Drawing.Point(4, 22);
			this.usersTab.Name = "";
			this.usersTab.Padding = new System.Windows.Forms.Padding(3);
			this.usersTab.Size = new System.Drawing.Size(946, 720);
			this.usersTab.TabIndex = 0;
			this.usersTab.Tag = Utilities.DecodeBase64Unicode("VQBTAEUAUgA=");
			this.usersTab.Text = Utilities.DecodeBase64Unicode("VQBzAGUAcgBzAA==");
			this.usersTab.UseVisualStyleBackColor = true;
			// 
			// UserGrid
			// 
			this.UserGrid.AllowUserToAddRows = false;
			this.UserGrid.AllowUserToDeleteRows = false;
			this.UserGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.UserGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.UserGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.UserGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			this.UserGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserGrid.Location = new System.Drawing.Point(3, 340);
			this.UserGrid.MultiSelect = false;
			this.UserGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAVQBzAGUAcgBzAA==");
			this.UserGrid.ReadOnly = true;
			this.UserGrid.RowHeadersVisible = false;
			this.UserGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UserGrid.Size = new System.Drawing.Size(940, 344);
			this.UserGrid.TabIndex = 20;
			this.UserGrid.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnUserGridCellMouse);
			this.UserGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UserGridDoubleClick);
			this.UserGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UserGridMouseUp);
			// 
			// usersBottomPanel
			// 
			this.usersBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usersBottomPanel.Location = new System.Drawing.Point(3, 684);
			this.usersBottomPanel.Name = "";
			this.usersBottomPanel.Size = new System.Drawing.Size(940, 33);
			this.usersBottomPanel.TabIndex = 25;
			// 
			// formPanel
			// 
			this.formPanel.Controls.Add(this.searchNoteIcon);
			this.formPanel.Controls.Add(this.searchNoteLabel);
			this.formPanel.Controls.Add(this.searchAllCheckBox);
			this.formPanel.Controls.Add(this.searchTextBox);
			this.formPanel.Controls.Add(this.searchLabel);
			this.formPanel.Controls.Add(this.cancelUserButton);
			this.formPanel.Controls.Add(this.deleteUserButton);
			this.formPanel.Controls.Add(this.saveUserButton);
			this.formPanel.Controls.Add(this.activeCheckBox);
			this.formPanel.Controls.Add(this.addressTextBox);
			this.formPanel.Controls.Add(this.addressLabel);
			this.formPanel.Controls.Add(this.contactNoTextBox);
			this.formPanel.Controls.Add(this.contactNoLabel);
			this.formPanel.Controls.Add(this.emailTextBox);
			this.formPanel.Controls.Add(this.emailLabel);
			this.formPanel.Controls.Add(this.confirmPasswordTextBox);
			this.formPanel.Controls.Add(this.confirmPasswordLabel);
			this.formPanel.Controls.Add(this.passwordTextBox);
			this.formPanel.Controls.Add(this.passwordLabel);
			this.formPanel.Controls.Add(this.loginNameTextBox);
			this.formPanel.Controls.Add(this.loginNameLabel);
			this.formPanel.Controls.Add(this.displayNameTextBox);
			this.formPanel.Controls.Add(this.displayNameLabel);
			this.formPanel.Controls.Add(this.lastNameTextBox);
			this.formPanel.Controls.Add(this.lastNameLabel);
			this.formPanel.Controls.Add(this.firstNameTextBox);
			this.formPanel.Controls.Add(this.firstNameLabel);
			this.formPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.formPanel.Location = new System.Drawing.Point(3, 3);
			this.formPanel.Name = "";
			this.formPanel.Size = new System.Drawing.Size(940, 337);
			this.formPanel.TabIndex = 24;
			// 
			// searchNoteIcon
			// 
			this.searchNoteIcon.BackgroundImage = global::KYC.Properties.Resources.LoadBitmap24();
			this.searchNoteIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.searchNoteIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.searchNoteIcon.Location = new System.Drawing.Point(334, 312);
			this.searchNoteIcon.Name = Utilities.DecodeBase64Unicode("cABpAGMAdAB1AHIAZQBCAG8AeAAxAA==");
			this.searchNoteIcon.Size = new System.Drawing.Size(18, 18);
			this.searchNoteIcon.TabIndex = 49;
			this.searchNoteIcon.TabStop = false;
			// 
			// searchNoteLabel
			// 
			this.searchNoteLabel.AutoSize = true;
			this.searchNoteLabel.ForeColor = System.Drawing.Color.Black;
			this.searchNoteLabel.Location = new System.Drawing.Point(351, 314);
			this.searchNoteLabel.Name = "";
			this.searchNoteLabel.Size = new System.Drawing.Size(413, 13);
			this.searchNoteLabel.TabIndex = 48;
			this.searchNoteLabel.Text = Utilities.DecodeBase64Unicode("WwAgAE4AbwB0AGUAOgAgAFkAbwB1AHIAIABzAGUAYQByAGMAaAAgAGMAcgBpAHQAZQByAGkAYQAgAHMAaABvAHUAbABkACAAYgBlACAAYgBhAHMAZQBkACAAbwBuACAAZgBpAHIAcwB0ACAAbgBhAG0AZQAsACAAbABhAHMAdAAgAG4AYQBtAGUAIABvAHIAIABkAGkAcwBwAGwAYQB5ACAAbgBhAG0AZQAuACAAXQA=");
			// 
			// searchAllCheckBox
			// 
			this.searchAllCheckBox.AutoSize = true;
			this.searchAllCheckBox.Location = new System.Drawing.Point(242, 313);
			this.searchAllCheckBox.Name = Utilities.DecodeBase64Unicode("YwBoAGUAYwBrAEIAbwB4ADEA");
			this.searchAllCheckBox.Size = new System.Drawing.Size(63, 17);
			this.searchAllCheckBox.TabIndex = 47;
			this.searchAllCheckBox.Text = "";
			this.searchAllCheckBox.UseVisualStyleBackColor = true;
			this.searchAllCheckBox.CheckedChanged += new System.EventHandler(this.SearchCheckChanged);
			// 
			// searchTextBox
			// 
			this.searchTextBox.Location = new System.Drawing.Point(83, 310);
			this.searchTextBox.MaxLength = 255;
			this.searchTextBox.Name = "";
			this.searchTextBox.Size = new System.Drawing.Size(150, 20);
			this.searchTextBox.TabIndex = 46;
			this.searchTextBox.TextChanged += new System.EventHandler(this.SearchTextChanged);
			// 
			// searchLabel
			// 
			this.searchLabel.AutoSize = true;
			this.searchLabel.Location = new System.Drawing.Point(10, 313);
			this.searchLabel.Name = "";
			this.searchLabel.Size = new System.Drawing.Size(41, 13);
			this.searchLabel.TabIndex = 45;
			this.searchLabel.Text = "";
			// 
			// cancelUserButton
			// 
			this.cancelUserButton.Location = new System.Drawing.Point(241, 276);
			this.cancelUserButton.Name = "";
			this.cancelUserButton.Size = new System.Drawing.Size(75, 23);
			this.cancelUserButton.TabIndex = 43;
			this.cancelUserButton.Text = Utilities.DecodeBase64Unicode("JgBDAGEAbgBjAGUAbAA=");
			this.cancelUserButton.UseVisualStyleBackColor = true;
			this.cancelUserButton.Click += new System.EventHandler(this.ClearUserForm);
			// 
			// deleteUserButton
			// 
			this.deleteUserButton.Image = global::KYC.Properties.Resources.LoadBitmap14();
			this.deleteUserButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.deleteUserButton.Location = new System.Drawing.Point(162, 276);
			this.deleteUserButton.Name = "";
			this.deleteUserButton.Size = new System.Drawing.Size(75, 23);
			this.deleteUserButton.TabIndex = 43;
			this.deleteUserButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteUserButton.UseVisualStyleBackColor = true;
			this.deleteUserButton.Click += new System.EventHandler(this.DeleteUser);
			// 
			// saveUserButton
			// 
			this.saveUserButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveUserButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveUserButton.Location = new System.Drawing.Point(83, 276);
			this.saveUserButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQA=");
			this.saveUserButton.Size = new System.Drawing.Size(75, 23);
			this.saveUserButton.TabIndex = 44;
			this.saveUserButton.Text = Utilities.DecodeBase64Unicode("JgBTAGEAdgBlAA==");
			this.saveUserButton.UseVisualStyleBackColor = true;
			this.saveUserButton.Click += new System.EventHandler(this.SaveUserClick);
			// 
			// activeCheckBox
			// 
			this.activeCheckBox.AutoSize = true;
			this.activeCheckBox.Checked = true;
			this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.activeCheckBox.Location = new System.Drawing.Point(83, 253);
			this.activeCheckBox.Name = Utilities.DecodeBase64Unicode("YwBoAGsAQQBjAHQAaQB2AGUA");
			this.activeCheckBox.Size = new System.Drawing.Size(56, 17);
			this.activeCheckBox.TabIndex = 42;
			this.activeCheckBox.Text = Utilities.DecodeBase64Unicode("QQBjAHQAaQB2AGUA");
			this.activeCheckBox.UseVisualStyleBackColor = true;
			// 
			// addressTextBox
			// 
			this.addressTextBox.Location = new System.Drawing.Point(83, 188);
			this.addressTextBox.Multiline = true;
			this.addressTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAQQBkAGQAcgBlAHMAcwA=");
			this.addressTextBox.Size = new System.Drawing.Size(365, 59);
			this.addressTextBox.TabIndex = 41;
			// 
			// addressLabel
			// 
			this.addressLabel.AutoSize = true;
			this.addressLabel.Location = new System.Drawing.Point(10, 191);
			this.addressLabel.Name = "";
			this.addressLabel.Size = new System.Drawing.Size(45, 13);
			this.addressLabel.TabIndex = 40;
			this.addressLabel.Text = Utilities.DecodeBase64Unicode("QQBkAGQAcgBlAHMAcwA=");
			// 
			// contactNoTextBox
			// 
			this.contactNoTextBox.Location = new System.Drawing.Point(83, 162);
			this.contactNoTextBox.MaxLength = 25;
			this.contactNoTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAYwBvAG4AdABhAGMAdAA=");
			this.contactNoTextBox.Size = new System.Drawing.Size(81, 20);
			this.contactNoTextBox.TabIndex = 39;
			// 
			// contactNoLabel
			// 
			this.contactNoLabel.AutoSize = true;
			this.contactNoLabel.Location = new System.Drawing.Point(10, 165);
			this.contactNoLabel.Name = "";
			this.contactNoLabel.Size = new System.Drawing.Size(64, 13);
			this.contactNoLabel.TabIndex = 38;
			this.contactNoLabel.Text = Utilities.DecodeBase64Unicode("QwBvAG4AdABhAGMAdAAgAE4AbwAuAA==");
			// 
			// emailTextBox
			// 
			this.emailTextBox.Location = new System.Drawing.Point(83, 136);
			this.emailTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQARQBtAGEAaQBsAA==");
			this.emailTextBox.Size = new System.Drawing.Size(214, 20);
			this.emailTextBox.TabIndex = 37;
			// 
			// emailLabel
			// 
			this.emailLabel.AutoSize = true;
			this.emailLabel.Location = new System.Drawing.Point(10, 139);
			this.emailLabel.Name = "";
			this.emailLabel.Size = new System.Drawing.Size(32, 13);
			this.emailLabel.TabIndex = 36;
			this.emailLabel.Text = "";
			// 
			// confirmPasswordTextBox
			// 
			this.confirmPasswordTextBox.AcceptsReturn = true;
			this.confirmPasswordTextBox.Location = new System.Drawing.Point(83, 110);
			this.confirmPasswordTextBox.MaxLength = 50;
			this.confirmPasswordTextBox.Name = Utilities.DecodeBase64Unicode("dAJ6GGCCXeLzIB1OCwFrAYFXkHY=");
			this.confirmPasswordTextBox.PasswordChar = '*';
			this.confirmPasswordTextBox.Size = new System.Drawing.Size(150, 20);
			this.confirmPasswordTextBox.TabIndex = 35;
			// 
			// confirmPasswordLabel
			// 
			this.confirmPasswordLabel.AutoSize = true;
			this.confirmPasswordLabel.Location = new System.Drawing.Point(10, 113);
			this.confirmPasswordLabel.Name = "";
			this.confirmPasswordLabel.Size = new System.Drawing.Size(42, 13);
			this.confirmPasswordLabel.TabIndex = 34;
			this.confirmPasswordLabel.Text = "";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Location = new System.Drawing.Point(83, 84);
			this.passwordTextBox.MaxLength = 50;
			this.passwordTextBox.Name = Utilities.DecodeBase64Unicode("dAE6AUSAcGHaUANLgbP8LZ5RtvExAN==");
			this.passwordTextBox.PasswordChar = '*';
			this.passwordTextBox.Size = new System.Drawing.Size(150, 20);
			this.passwordTextBox.TabIndex = 33;
			// 
			// passwordLabel
			// 
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new System.Drawing.Point(10, 87);
			this.passwordLabel.Name = "";
			this.passwordLabel.Size = new System.Drawing.Size(53, 13);
			this.passwordLabel.TabIndex = 32;
			this.passwordLabel.Text = Utilities.DecodeBase64Unicode("UAUyWLBTemW1KC0QgcTbOW==");
			// 
			// loginNameTextBox
			// 
			this.loginNameTextBox.Location = new System.Drawing.Point(83, 58);
			this.loginNameTextBox.MaxLength = 50;
			this.loginNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQATABvAGcAaQBuAG4AYQBtAGUA");
			this.loginNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.loginNameTextBox.TabIndex = 31;
			// 
			// loginNameLabel
			// 
			this.loginNameLabel.AutoSize = true;
			this.loginNameLabel.Location = new System.Drawing.Point(10, 61);
			this.loginNameLabel.Name = "";
			this.loginNameLabel.Size = new System.Drawing.Size(47, 13);
			this.loginNameLabel.TabIndex = 30;
			this.loginNameLabel.Text = Utilities.DecodeBase64Unicode("TABvAGcAaQBuACAASQBEAA==");
			// 
			// displayNameTextBox
			// 
			this.displayNameTextBox.Location = new System.Drawing.Point(83, 32);
			this.displayNameTextBox.MaxLength = 50;
			this.displayNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAZABpAHMAcABsAGEAeQBuAGEAbQBlAA==");
			this.displayNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.displayNameTextBox.TabIndex = 29;
			// 
			// displayNameLabel
			// 
			this.displayNameLabel.AutoSize = true;
			this.displayNameLabel.Location = new System.Drawing.Point(10, 35);
			this.displayNameLabel.Name = "";
			this.displayNameLabel.Size = new System.Drawing.Size(72, 13);
			this.displayNameLabel.TabIndex = 28;
			this.displayNameLabel.Text = Utilities.DecodeBase64Unicode("RABpAHMAcABsAGEAeQAgAE4AYQBtAGUA");
			// 
			// lastNameTextBox
			// 
			this.lastNameTextBox.Location = new System.Drawing.Point(298, 6);
			this.lastNameTextBox.MaxLength = 50;
			this.lastNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAbABOAGEAbQBlAA==");
			this.lastNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.lastNameTextBox.TabIndex = 27;
			// 
			// lastNameLabel
			// 
			this.lastNameLabel.AutoSize = true;
			this.lastNameLabel.Location = new System.Drawing.Point(239, 9);
			this.lastNameLabel.Name = "";
			this.lastNameLabel.Size = new System.Drawing.Size(58, 13);
			this.lastNameLabel.TabIndex = 26;
			this.lastNameLabel.Text = Utilities.DecodeBase64Unicode("TABhAHMAdAAgAE4AYQBtAGUA");
			// 
			// firstNameTextBox
			// 
			this.firstNameTextBox.Location = new System.Drawing.Point(83, 6);
			this.firstNameTextBox.MaxLength = 50;
			this.firstNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAZgBOAGEAbQBlAA==");
			this.firstNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.firstNameTextBox.TabIndex = 25;
			// 
			// firstNameLabel
			// 
			this.firstNameLabel.AutoSize = true;
			this.firstNameLabel.Location = new System.Drawing.Point(10, 9);
			this.firstNameLabel.Name = "";
			this.firstNameLabel.Size = new System.Drawing.Size(57, 13);
			this.firstNameLabel.TabIndex = 24;
			this.firstNameLabel.Text = "";
			// 
			// userContextMenu
			// 
			this.userContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editUserMenuItem,
            this.deleteUserMenuItem,
            this.accessRightsMenuItem});
			this.userContextMenu.Name = "";
			this.userContextMenu.Size = new System.Drawing.Size(150, 70);
			// 
			// editUserMenuItem
			// 
			this.editUserMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap16();
			this.editUserMenuItem.Name = Utilities.DecodeBase64Unicode("dABzAG0AXwBFAGQAaQB0AFUAcwBlAHIA");
			this.editUserMenuItem.Size = new System.Drawing.Size(149, 22);
			this.editUserMenuItem.Text = "";
			this.editUserMenuItem.Click += new System.EventHandler(this.OnEditUserClick);
			// 
			// deleteUserMenuItem
			// 
			this.deleteUserMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap13();
			this.deleteUserMenuItem.Name = Utilities.DecodeBase64Unicode("dABzAG0AXwBEAGUAbAB1AHMAZQByAA==");
			this.deleteUserMenuItem.Size = new System.Drawing.Size(149, 22);
			this.deleteUserMenuItem.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAIABVAHMAZQByAA==");
			this.deleteUserMenuItem.Click += new System.EventHandler(this.DeleteUser);
			// 
			// accessRightsMenuItem
			// 
			this.accessRightsMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap04();
			this.accessRightsMenuItem.Name = "";
			this.accessRightsMenuItem.Size = new System.Drawing.Size(149, 22);
			this.accessRightsMenuItem.Text = "";
			this.accessRightsMenuItem.Click += new System.EventHandler(this.OnAccessRightsClick);
			// 
			// adminTabs
			// 
			this.adminTabs.Controls.Add(this.usersTab);
			this.adminTabs.Controls.Add(this.structureTab);
			this.adminTabs.Controls.Add(this.inspectionTab);
			this.adminTabs.Controls.Add(this.otherTab);
			this.adminTabs.Controls.Add(this.protectionTab);
			this.adminTabs.Controls.Add(this.deletedTab);
			this.adminTabs.Controls.Add(this.rejectedTab);
			this.adminTabs.Controls.Add(this.actionLogTab);
			this.adminTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.adminTabs.Location = new System.Drawing.Point(0, 0);
			this.adminTabs.Multiline = true;
			this.adminTabs.Name = "";
			this.adminTabs.SelectedIndex = 0;
			this.adminTabs.Size = new System.Drawing.Size(954, 746);
			this.adminTabs.TabIndex = 0;
			this.adminTabs.Tag = "";
			this.adminTabs.SelectedIndexChanged += new System.EventHandler(this.SelectedTabChanged);
			// 
			// otherTab
			// 
			this.otherTab.Controls.Add(this.accessGroupBox);
			this.otherTab.Controls.Add(this.displayGroupBox);
			this.otherTab.Controls.Add(this.smtpGroupBox);
			this.otherTab.Location = new System.Drawing.Point(4, 22);
			this.otherTab.Name = "";
			this.otherTab.Padding = new System.Windows.Forms.Padding(3);
			this.otherTab.Size = new System.Drawing.Size(946, 720);
			this.otherTab.TabIndex = 4;
			this.otherTab.Tag = Utilities.DecodeBase64Unicode("TwBUAEgARQBSAA==");
			this.otherTab.Text = "";
			this.otherTab.UseVisualStyleBackColor = true;
			// 
			// accessGroupBox
			// 
			this.accessGroupBox.Controls.Add(this.accessLimitUpDown);
			this.accessGroupBox.Controls.Add(this.saveAccessButton);
			this.accessGroupBox.Controls.Add(this.accessLimitLabel);
			this.accessGroupBox.Location = new System.Drawing.Point(316, 109);
			this.accessGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADMA");
			this.accessGroupBox.Size = new System.Drawing.Size(356, 95);
			this.accessGroupBox.TabIndex = 2;
			this.accessGroupBox.TabStop = false;
			this.accessGroupBox.Text = Utilities.DecodeBase64Unicode("UwBpAG0AdQBsAHQAYQBuAGUAbwB1AHMAIABBAGMAYwBlAHMAcwA=");
			// 
			// accessLimitUpDown
			// 
			this.accessLimitUpDown.Location = new System.Drawing.Point(9, 51);
			this.accessLimitUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.accessLimitUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.accessLimitUpDown.Name = "";
			this.accessLimitUpDown.Size = new System.Drawing.Size(55, 20);
			this.accessLimitUpDown.TabIndex = 14;
			this.accessLimitUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.accessLimitUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AccessLimitKeyPress);
			// 
			// saveAccessButton
			// 
			this.saveAccessButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveAccessButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveAccessButton.Location = new System.Drawing.Point(73, 49);
			this.saveAccessButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBVAHMAZQByAEEAYwBjAGUAcwBzAA==");
			this.saveAccessButton.Size = new System.Drawing.Size(75, 23);
			this.saveAccessButton.TabIndex = 12;
			this.saveAccessButton.Text = Utilities.DecodeBase64Unicode("UwBhAHYAZQA=");
			this.saveAccessButton.UseVisualStyleBackColor = true;
			this.saveAccessButton.Click += new System.EventHandler(this.SaveUserAccessClick);
			// 
			// accessLimitLabel
			// 
			this.accessLimitLabel.AutoSize = true;
			this.accessLimitLabel.Location = new System.Drawing.Point(6, 30);
			this.accessLimitLabel.Name = "";
			this.accessLimitLabel.Size = new System.Drawing.Size(287, 13);
			this.accessLimitLabel.TabIndex = 0;
			this.accessLimitLabel.Text = Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAeQAgAHQAaABlACAAbgB1AG0AYgBlAHIAIABvAGYAIAB1AHMAZQByAHMAIAB0AG8AIAB3AG8AcgBrACAAbwBuACAAdABoAGUAIABzAHkAcwB0AGUAbQAgAGEAdAAgAGEAIAB0AGkAbQBlAA==");
			// 
			// displayGroupBox
			// 
			this.displayGroupBox.Controls.Add(this.recordLimitUpDown);
			this.displayGroupBox.Controls.Add(this.saveDisplayButton);
			this.displayGroupBox.Controls.Add(this.recordLimitLabel);
			this.displayGroupBox.Location = new System.Drawing.Point(316, 6);
			this.displayGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADIA");
			this.displayGroupBox.Size = new System.Drawing.Size(356, 95);
			this.displayGroupBox.TabIndex = 1;
			this.displayGroupBox.TabStop = false;
			this.displayGroupBox.Text = Utilities.DecodeBase64Unicode("UgBlAGMAbwByAGQAcwAgAHQAbwAgAEQAaQBzAHAAbABhAHkA");
			// 
			// recordLimitUpDown
			// 
			this.recordLimitUpDown.Location = new System.Drawing.Point(9, 50);
			this.recordLimitUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.recordLimitUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.recordLimitUpDown.Name = "";
			this.recordLimitUpDown.Size = new System.Drawing.Size(55, 20);
			this.recordLimitUpDown.TabIndex = 13;
			this.recordLimitUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.recordLimitUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RecordLimitKeyPress);
			// 
			// saveDisplayButton
			// 
			this.saveDisplayButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveDisplayButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveDisplayButton.Location = new System.Drawing.Point(73, 48);
			this.saveDisplayButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBEAGkAcwBwAGwAYQB5AA==");
			this.saveDisplayButton.Size = new System.Drawing.Size(75, 23);
			this.saveDisplayButton.TabIndex = 12;
			this.saveDisplayButton.Text = Utilities.DecodeBase64Unicode("UwBhAHYAZQA=");
			this.saveDisplayButton.UseVisualStyleBackColor = true;
			this.saveDisplayButton.Click += new System.EventHandler(this.SaveDisplayClick);
			// 
			// recordLimitLabel
			// 
			this.recordLimitLabel.AutoSize = true;
			this.recordLimitLabel.Location = new System.Drawing.Point(6, 30);
			this.recordLimitLabel.Name = "";
			this.recordLimitLabel.Size = new System.Drawing.Size(291, 13);
			this.recordLimitLabel.TabIndex = 0;
			this.recordLimitLabel.Text = Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAeQAgAHQAaABlACAAbgB1AG0AYgBlAHIAIABvAGYAIAByAGUAYwBvAHIAZABzACAAdABvACAAZABpAHMAcABsAGEAeQAgAGkAbgAgAGUAYQBjAGgAIAByAGUAYwBvAHIAZAAgAHYAaQBlAHcA");
			// 
			// smtpGroupBox
			// 
			this.smtpGroupBox.Controls.Add(this.saveSmtpButton);
			this.smtpGroupBox.Controls.Add(this.smtpSslCheckBox);
			this.smtpGroupBox.Controls.Add(this.smtpPortTextBox);
			this.smtpGroupBox.Controls.Add(this.smtpPortLabel);
			this.smtpGroupBox.Controls.Add(this.smtpPasswordTextBox);
			this.smtpGroupBox.Controls.Add(this.smtpPasswordLabel);
			this.smtpGroupBox.Controls.Add(this.smtpUserNameTextBox);
			this.smtpGroupBox.Controls.Add(this.smtpUserNameLabel);
			this.smtpGroupBox.Controls.Add(this.smtpServerTextBox);
			this.smtpGroupBox.Controls.Add(this.smtpServerLabel);
			this.smtpGroupBox.Controls.Add(this.smtpFromTextBox);
			this.smtpGroupBox.Controls.Add(this.smtpFromLabel);
			this.smtpGroupBox.Location = new System.Drawing.Point(8, 6);
			this.smtpGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADEA");
			this.smtpGroupBox.Size = new System.Drawing.Size(298, 198);
			this.smtpGroupBox.TabIndex = 0;
			this.smtpGroupBox.TabStop = false;
			this.smtpGroupBox.Text = Utilities.DecodeBase64Unicode("UwBNAFQAUAAgAFMAZQB0AHQAaQBuAGcAcwA=");
			// 
			// saveSmtpButton
			// 
			this.saveSmtpButton.Image = global::KYC.Properties.Resources.LoadBitmap38();
			this.saveSmtpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveSmtpButton.Location = new System.Drawing.Point(197, 163);
			this.saveSmtpButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBTAE0AVABQAA==");
			this.saveSmtpButton.Size = new System.Drawing.Size(75, 23);
			this.saveSmtpButton.TabIndex = 11;
			this.saveSmtpButton.Text = Utilities.DecodeBase64Unicode("UwBhAHYAZQA=");
			this.saveSmtpButton.UseVisualStyleBackColor = true;
			this.saveSmtpButton.Click += new System.EventHandler(this.SaveSmtpClick);
			// 
			// smtpSslCheckBox
			// 
			this.smtpSslCheckBox.AutoSize = true;
			this.smtpSslCheckBox.Location = new System.Drawing.Point(162, 140);
			this.smtpSslCheckBox.Name = "";
			this.smtpSslCheckBox.Size = new System.Drawing.Size(46, 17);
			this.smtpSslCheckBox.TabIndex = 10;
			this.smtpSslCheckBox.Text = Utilities.DecodeBase64Unicode("UwBTAEwA");
			this.smtpSslCheckBox.UseVisualStyleBackColor = true;
			// 
			// smtpPortTextBox
			// 
			this.smtpPortTextBox.Location = new System.Drawing.Point(92, 138);
			this.smtpPortTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAcABvAHIAdAA=");
			this.smtpPortTextBox.Size = new System.Drawing.Size(62, 20);
			this.smtpPortTextBox.TabIndex = 9;
			this.smtpPortTextBox.Text = Utilities.DecodeBase64Unicode("MgA1AA==");
			// 
			// smtpPortLabel
			// 
			this.smtpPortLabel.AutoSize = true;
			this.smtpPortLabel.Location = new System.Drawing.Point(19, 141);
			this.smtpPortLabel.Name = "";
			this.smtpPortLabel.Size = new System.Drawing.Size(26, 13);
			this.smtpPortLabel.TabIndex = 8;
			this.smtpPortLabel.Text = Utilities.DecodeBase64Unicode("UABvAHIAdAA=");
			// 
			// smtpPasswordTextBox
			// 
			this.smtpPasswordTextBox.Location = new System.Drawing.Point(92, 112);
			this.smtpPasswordTextBox.Name = Utilities.DecodeBase64Unicode("dAX9REQWNpMUHTAOUCPtLDGErnXwVYyXrxZdGMYM");
			this.smtpPasswordTextBox.PasswordChar = '*';
			this.smtpPasswordTextBox.Size = new System.Drawing.Size(180, 20);
			this.smtpPasswordTextBox.TabIndex = 7;
			// 
			// smtpPasswordLabel
			// 
			this.smtpPasswordLabel.AutoSize = true;
			this.smtpPasswordLabel.Location = new System.Drawing.Point(19, 115);
			this.smtpPasswordLabel.Name = "";
			this.smtpPasswordLabel.Size = new System.Drawing.Size(53, 13);
			this.smtpPasswordLabel.TabIndex = 6;
			this.smtpPasswordLabel.Text = Utilities.DecodeBase64Unicode("UAUyWLBTemW1KC0QgcTbOW==");
			// 
			// smtpUserNameTextBox
			// 
			this.smtpUserNameTextBox.Location = new System.Drawing.Point(92, 86);
			this.smtpUserNameTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAUwBNAFQAUAB1AHMAZQByAG4AYQBtAGUA");
			this.smtpUserNameTextBox.Size = new System.Drawing.Size(180, 20);
			this.smtpUserNameTextBox.TabIndex = 5;
			// 
			// smtpUserNameLabel
			// 
			this.smtpUserNameLabel.AutoSize = true;
			this.smtpUserNameLabel.Location = new System.Drawing.Point(19, 89);
			this.smtpUserNameLabel.Name = "";
			this.smtpUserNameLabel.Size = new System.Drawing.Size(60, 13);
			this.smtpUserNameLabel.TabIndex = 4;
			this.smtpUserNameLabel.Tag = "";
			this.smtpUserNameLabel.Text = Utilities.DecodeBase64Unicode("VQBzAGUAcgAgAE4AYQBtAGUA");
			// 
			// smtpServerTextBox
			// 
			this.smtpServerTextBox.Location = new System.Drawing.Point(92, 60);
			this.smtpServerTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAcwBtAHQAcABTAGUAcgB2AGUAcgA=");
			this.smtpServerTextBox.Size = new System.Drawing.Size(180, 20);
			this.smtpServerTextBox.TabIndex = 3;
			// 
			// smtpServerLabel
			// 
			this.smtpServerLabel.AutoSize = true;
			this.smtpServerLabel.Location = new System.Drawing.Point(19, 63);
			this.smtpServerLabel.Name = "";
			this.smtpServerLabel.Size = new System.Drawing.Size(71, 13);
			this.smtpServerLabel.TabIndex = 2;
			this.smtpServerLabel.Text = Utilities.DecodeBase64Unicode("UwBNAFQAUAAgAFMAZQByAHYAZQByAA==");
			// 
			// smtpFromTextBox
			// 
			this.smtpFromTextBox.Location = new System.Drawing.Point(92, 34);
			this.smtpFromTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQARgByAG8AbQBFAG0AYQBpAGwA");
			this.smtpFromTextBox.Size = new System.Drawing.Size(180, 20);
			this.smtpFromTextBox.TabIndex = 1;
			// 
			// smtpFromLabel
			// 
			this.smtpFromLabel.AutoSize = true;
			this.smtpFromLabel.Location = new System.Drawing.Point(19, 37);
			this.smtpFromLabel.Name = "";
			this.smtpFromLabel.Size = new System.Drawing.Size(30, 13);
			this.smtpFromLabel.TabIndex = 0;
			this.smtpFromLabel.Text = Utilities.DecodeBase64Unicode("RgByAG8AbQA=");
			// 
			// protectionTab
			// 
			this.protectionTab.Controls.Add(this.protectionTabs);
			this.protectionTab.Location = new System.Drawing.Point(4, 22);
			this.protectionTab.Name = "";
			this.protectionTab.Padding = new System.Windows.Forms.Padding(3);
			this.protectionTab.Size = new System.Drawing.Size(946, 720);
			this.protectionTab.TabIndex = 5;
			this.protectionTab.Tag = Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUAIABQAHIAbwB0AGUAYwB0AGkAbwBuAA==");
			this.protectionTab.Text = Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUAIABQAHIAbwB0AGUAYwB0AGkAbwBuAA==");
			this.protectionTab.UseVisualStyleBackColor = true;
			// 
			// protectionTabs
			// 
			this.protectionTabs.Controls.Add(this.readOnlyTab);
			this.protectionTabs.Controls.Add(this.passwordTab);
			this.protectionTabs.Controls.Add(this.restrictionTab);
			this.protectionTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.protectionTabs.Location = new System.Drawing.Point(3, 3);
			this.protectionTabs.Name = Utilities.DecodeBase64Unicode("dABhAGIAXwBQAHIAbwB0AGUAYwB0AGkAbwBuAA==");
			this.protectionTabs.SelectedIndex = 0;
			this.protectionTabs.Size = new System.Drawing.Size(940, 714);
			this.protectionTabs.TabIndex = 0;
			this.protectionTabs.SelectedIndexChanged += new System.EventHandler(this.ProtectionTabChanged);
			// 
			// readOnlyTab
			// 
			this.readOnlyTab.Controls.Add(this.readOnlyGrid);
			this.readOnlyTab.Controls.Add(this.readOnlyPanel);
			this.readOnlyTab.Location = new System.Drawing.Point(4, 22);
			this.readOnlyTab.Name = Utilities.DecodeBase64Unicode("dABwAF8AcgBlAGEAZABvAG4AbAB5AA==");
			this.readOnlyTab.Padding = new System.Windows.Forms.Padding(3);
			this.readOnlyTab.Size = new System.Drawing.Size(932, 688);
			this.readOnlyTab.TabIndex = 0;
			this.readOnlyTab.Tag = "";
			this.readOnlyTab.Text = "";
			this.readOnlyTab.UseVisualStyleBackColor = true;
			// 
			// readOnlyGrid
			// 
			this.readOnlyGrid.AllowUserToAddRows = false;
			this.readOnlyGrid.AllowUserToDeleteRows = false;
			this.readOnlyGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.readOnlyGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.readOnlyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.readOnlyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.readOnlyCheckColumn,
            this.readOnlyNameColumn,
            this.readOnlyLocationColumn,
            this.readOnlyCreationDateColumn,
            this.readOnlyProtectionDateColumn,
            this.readOnlyProtectedByColumn});
			this.readOnlyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			this.readOnlyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.readOnlyGrid.Location = new System.Drawing.Point(3, 61);
			this.readOnlyGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAcgBlAGEAZABvAG4AbAB5AA==");
			this.readOnlyGrid.ReadOnly = true;
			this.readOnlyGrid.RowHeadersVisible = false;
			this.readOnlyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.readOnlyGrid.Size = new System.Drawing.Size(926, 624);
			this.readOnlyGrid.TabIndex = 3;
			this.readOnlyGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReadOnlyGridCellClick);
			// 
			// readOnlyCheckColumn
			// 
			this.readOnlyCheckColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.readOnlyCheckColumn.HeaderText = "";
			this.readOnlyCheckColumn.Name = Utilities.DecodeBase64Unicode("ZABhAHQAYQBHAHIAaQBkAFYAaQBlAHcAQwBoAGUAYwBrAEIAbwB4AEMAbwBsAHUAbQBuADIA");
			this.readOnlyCheckColumn.ReadOnly = true;
			this.readOnlyCheckColumn.Width = 5;
			// 
			// readOnlyNameColumn
			// 
			this.readOnlyNameColumn.HeaderText = Utilities.DecodeBase64Unicode("UwX5VUTLkXUlPCGUxWAjILJJCDPCZPQYsZRxNK==");
			this.readOnlyNameColumn.Name = "";
			this.readOnlyNameColumn.ReadOnly = true;
			// 
			// readOnlyLocationColumn
			// 
			this.readOnlyLocationColumn.HeaderText = Utilities.DecodeBase64Unicode("TATbRHJZUYK9NWcBctGtRQ==");
			this.readOnlyLocationColumn.Name = "";
			this.readOnlyLocationColumn.ReadOnly = true;
			// 
			// readOnlyCreationDateColumn
			// 
			this.readOnlyCreationDateColumn.HeaderText = Utilities.DecodeBase64Unicode("QwBfJODEBSG9DDlHyfSfLMBFDFVdCSUDFKX=");
			this.readOnlyCreationDateColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAQwByAGUAYQB0AGkAbwBuAEQAYQB0AGUA");
			this.readOnlyCreationDateColumn.ReadOnly = true;
			// 
			// readOnlyProtectionDateColumn
			// 
			this.readOnlyProtectionDateColumn.HeaderText = Utilities.DecodeBase64Unicode("UAWbIV2HyCFdZOLArEWnDO2NlgAgRSNALOM7GHSM");
			this.readOnlyProtectionDateColumn.Name = "";
			this.readOnlyProtectionDateColumn.ReadOnly = true;
			// 
			// readOnlyProtectedByColumn
			// 
			this.readOnlyProtectedByColumn.HeaderText = Utilities.DecodeBase64Unicode("UAVuAJ7PcANoOBVKtAOlSNGFCIUKFGiA");
			this.readOnlyProtectedByColumn.Name = "";
			this.readOnlyProtectedByColumn.ReadOnly = true;
			// 
			// readOnlyPanel
			// 
			this.readOnlyPanel.Controls.Add(this.readOnlyCountLabel);
			this.readOnlyPanel.Controls.Add(this.readOnlyCountCaptionLabel);
			this.readOnlyPanel.Controls.Add(this.readOnlySelectAllCheckBox);
			this.readOnlyPanel.Controls.Add(this.removeReadOnlyButton);
			this.readOnlyPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.readOnlyPanel.Location = new System.Drawing.Point(3, 3);
			this.readOnlyPanel.Name = "";
			this.readOnlyPanel.Size = new System.Drawing.Size(926, 58);
			this.readOnlyPanel.TabIndex = 2;
			// 
			// readOnlyCountLabel
			// 
			this.readOnlyCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.readOnlyCountLabel.AutoSize = true;
			this.readOnlyCountLabel.ForeColor = System.Drawing.Color.Blue;
			this.readOnlyCountLabel.Location = new System.Drawing.Point(904, 21);
			this.readOnlyCountLabel.Name = Utilities.DecodeBase64Unicode("bABiAGwAUwB0AHIAdQBjAHQAUgBlAGEAZABPAG4AbAB5AA==");
			this.readOnlyCountLabel.Size = new System.Drawing.Size(0, 13);
			this.readOnlyCountLabel.TabIndex = 8;
			// 
			// readOnlyCountCaptionLabel
			// 
			this.readOnlyCountCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.readOnlyCountCaptionLabel.AutoSize = true;
			this.readOnlyCountCaptionLabel.ForeColor = System.Drawing.Color.Blue;
			this.readOnlyCountCaptionLabel.Location = new System.Drawing.Point(860, 20);
			this.readOnlyCountCaptionLabel.Name = "";
			this.readOnlyCountCaptionLabel.Size = new System.Drawing.Size(41, 13);
			this.readOnlyCountCaptionLabel.TabIndex = 7;
			this.readOnlyCountCaptionLabel.Text = "";
			// 
			// readOnlySelectAllCheckBox
			// 
			this.readOnlySelectAllCheckBox.AutoSize = true;
			this.readOnlySelectAllCheckBox.Location = new System.Drawing.Point(6, 35);
			this.readOnlySelectAllCheckBox.Name = Utilities.DecodeBase64Unicode("YwBoAGsAUgBlAGEAZABPAG4AbAB5AEEAbABsAA==");
			this.readOnlySelectAllCheckBox.Size = new System.Drawing.Size(71, 17);
			this.readOnlySelectAllCheckBox.TabIndex = 2;
			this.readOnlySelectAllCheckBox.Text = "";
			this.readOnlySelectAllCheckBox.UseVisualStyleBackColor = true;
			this.readOnlySelectAllCheckBox.CheckedChanged += new System.EventHandler(this.ReadOnlySelectAllChanged);
			// 
			// removeReadOnlyButton
			// 
			this.removeReadOnlyButton.Location = new System.Drawing.Point(6, 6);
			this.removeReadOnlyButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUgBlAG0AbwB2AGUAUgBlAGEAZABvAG4AbAB5AA==");
			this.removeReadOnlyButton.Size = new System.Drawing.Size(107, 23);
			this.removeReadOnlyButton.TabIndex = 0;
			this.removeReadOnlyButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAbQBvAHYAZQAgAFIAZQBhAGQAbwBuAGwAeQA=");
			this.removeReadOnlyButton.UseVisualStyleBackColor = true;
			this.removeReadOnlyButton.Click += new System.EventHandler(this.RemoveReadOnlyClick);
			// 
			// passwordTab
			// 
			this.passwordTab.Controls.Add(this.passwordGrid);
			this.passwordTab.Controls.Add(this.passwordPanel);
			this.passwordTab.Location = new System.Drawing.Point(4, 22);
			this.passwordTab.Name = "";
			this.passwordTab.Padding = new System.Windows.Forms.Padding(3);
			this.passwordTab.Size = new System.Drawing.Size(932, 688);
			this.passwordTab.TabIndex = 1;
			this.passwordTab.Tag = Utilities.DecodeBase64Unicode("UAXpOTFVhvN5MZ3YcpSiUHQITADzVI9SwGGmOLQDdJHhAOBR");
			this.passwordTab.Text = Utilities.DecodeBase64Unicode("UAXpOTFVhvN5MZ3YcpSiUHQITADzVI9SwGGmOLQDdJHhAOBR");
			this.passwordTab.UseVisualStyleBackColor = true;
			// 
			// passwordGrid
			// 
			this.passwordGrid.AllowUserToAddRows = false;
			this.passwordGrid.AllowUserToDeleteRows = false;
			this.passwordGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.passwordGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.passwordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.passwordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.passwordCheckColumn,
            this.passwordNameColumn,
            this.passwordLocationColumn,
            this.passwordCreationDateColumn,
            this.passwordProtectionDateColumn,
            this.passwordProtectedByColumn,
            this.passwordProtectedColumn});
			this.passwordGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			this.passwordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.passwordGrid.Location = new System.Drawing.Point(3, 61);
			this.passwordGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAcABhAHMAcwB3AG8AcgBkAA==");
			this.passwordGrid.ReadOnly = true;
			this.passwordGrid.RowHeadersVisible = false;
			this.passwordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.passwordGrid.Size = new System.Drawing.Size(926, 624);
			this.passwordGrid.TabIndex = 1;
			this.passwordGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PasswordGridCellClick);
			// 
			// passwordCheckColumn
			// 
			this.passwordCheckColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.passwordCheckColumn.HeaderText = "";
			this.passwordCheckColumn.Name = Utilities.DecodeBase64Unicode("ZABmQIISAYZJRFXOzSUmIRISnHRfFYjBAnBvIUTEQuIuXVJXkdV0CEGVheIqSEMDjROfPSQL");
			this.passwordCheckColumn.ReadOnly = true;
			this.passwordCheckColumn.Width = 5;
			// 
			// passwordNameColumn
			// 
			this.passwordNameColumn.HeaderText = Utilities.DecodeBase64Unicode("UwX5VUTLkXUlPCGUxWAjILJJCDPCZPQYsZRxNK==");
			this.passwordNameColumn.Name = "";
			this.passwordNameColumn.ReadOnly = true;
			// 
			// passwordLocationColumn
			// 
			this.passwordLocationColumn.HeaderText = Utilities.DecodeBase64Unicode("TATbRHJZUYK9NWcBctGtRQ==");
			this.passwordLocationColumn.Name = "";
			this.passwordLocationColumn.ReadOnly = true;
			// 
			// passwordCreationDateColumn
			// 
			this.passwordCreationDateColumn.HeaderText = Utilities.DecodeBase64Unicode("QwBfJODEBSG9DDlHyfSfLMBFDFVdCSUDFKX=");
			this.passwordCreationDateColumn.Name = Utilities.DecodeBase64Unicode("YwGvYVfKrRDqBO4GEkGrBDTXRAS9IRxMwhFjUDBRZOR7XKRW");
			this.passwordCreationDateColumn.ReadOnly = true;
			// 
			// passwordProtectionDateColumn
			// 
			this.passwordProtectionDateColumn.HeaderText = Utilities.DecodeBase64Unicode("UAWbIV2HyCFdZOLArEWnDO2NlgAgRSNALOM7GHSM");
			this.passwordProtectionDateColumn.Name = "";
			this.passwordProtectionDateColumn.ReadOnly = true;
			// 
			// passwordProtectedByColumn
			// 
			this.passwordProtectedByColumn.HeaderText = Utilities.DecodeBase64Unicode("UAVuAJ7PcANoOBVKtAOlSNGFCIUKFGiA");
			this.passwordProtectedByColumn.Name = "";
			this.passwordProtectedByColumn.ReadOnly = true;
			// 
			// passwordProtectedColumn
			// 
			this.passwordProtectedColumn.HeaderText = Utilities.DecodeBase64Unicode("UAXvQY7TfPAwPEZUbQJkNNFO");
			this.passwordProtectedColumn.Name = "";
			this.passwordProtectedColumn.ReadOnly = true;
			this.passwordProtectedColumn.Visible = false;
			// 
			// passwordPanel
			// 
			this.passwordPanel.Controls.Add(this.passwordCountLabel);
			this.passwordPanel.Controls.Add(this.countCaptionLabel);
			this.passwordPanel.Controls.Add(this.passwordSelectAllCheckBox);
			this.passwordPanel.Controls.Add(this.changePasswordButton);
			this.passwordPanel.Controls.Add(this.removePasswordButton);
			this.passwordPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.passwordPanel.Location = new System.Drawing.Point(3, 3);
			this.passwordPanel.Name = "";
			this.passwordPanel.Size = new System.Drawing.Size(926, 58);
			this.passwordPanel.TabIndex = 0;
			// 
			// passwordCountLabel
			// 
			this.passwordCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.passwordCountLabel.AutoSize = true;
			this.passwordCountLabel.ForeColor = System.Drawing.Color.Blue;
			this.passwordCountLabel.Location = new System.Drawing.Point(900, 23);
			this.passwordCountLabel.Name = "lblCPasswordApprove";
			this.passwordCountLabel.Size = new System.Drawing.Size(0, 13);
			this.passwordCountLabel.TabIndex = 10;
			// 
			// countCaptionLabel
			// 
			this.countCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.countCaptionLabel.AutoSize = true;
			this.countCaptionLabel.ForeColor = System.Drawing.Color.Blue;
			this.countCaptionLabel.Location = new System.Drawing.Point(856, 22);
			this.countCaptionLabel.Name = "lblCPasswordApprove";
			this.countCaptionLabel.Size = new System.Drawing.Size(41, 13);
			this.countCaptionLabel.TabIndex = 9;
			this.countCaptionLabel.Text = "";
			// 
			// passwordSelectAllCheckBox
			// 
			this.passwordSelectAllCheckBox.AutoSize = true;
			this.passwordSelectAllCheckBox.Location = new System.Drawing.Point(6, 35);
			this.passwordSelectAllCheckBox.Name = Utilities.DecodeBase64Unicode("YwBoAGsAcABhAHMAcwBBAGwAbAA=");
			this.passwordSelectAllCheckBox.Size = new System.Drawing.Size(71, 17);
			this.passwordSelectAllCheckBox.TabIndex = 2;
			this.passwordSelectAllCheckBox.Text = "";
			this.passwordSelectAllCheckBox.UseVisualStyleBackColor = true;
			this.passwordSelectAllCheckBox.CheckedChanged += new System.EventHandler(this.PasswordSelectAllChanged);
			// 
			// changePasswordButton
			// 
			this.changePasswordButton.Location = new System.Drawing.Point(119, 6);
			this.changePasswordButton.Name = Utilities.DecodeBase64Unicode("YgI3CN2NNrWwIDHIieJmYGEXVFBbGYULekG=");
			this.changePasswordButton.Size = new System.Drawing.Size(107, 23);
			this.changePasswordButton.TabIndex = 1;
			this.changePasswordButton.Text = Utilities.DecodeBase64Unicode("JgBDAGgAYQBuAGcAZQAgAFAAYQBzAHMAdwBvAHIAZAA=");
			this.changePasswordButton.UseVisualStyleBackColor = true;
			this.changePasswordButton.Click += new System.EventHandler(this.ChangePasswordClick);
			// 
			// removePasswordButton
			// 
			this.removePasswordButton.Location = new System.Drawing.Point(6, 6);
			this.removePasswordButton.Name = Utilities.DecodeBase64Unicode("YgO5EE5EvdSpHJ5SfnC5XJMVlRFlGFMQwzK=");
			this.removePasswordButton.Size = new System.Drawing.Size(107, 23);
			this.removePasswordButton.TabIndex = 0;
			this.removePasswordButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAbQBvAHYAZQAgAFAAYQBzAHMAdwBvAHIAZAA=");
			this.removePasswordButton.UseVisualStyleBackColor = true;
			this.removePasswordButton.Click += new System.EventHandler(this.RemovePasswordClick);
			// 
			// restrictionTab
			// 
			this.restrictionTab.Controls.Add(this.restrictionPanel);
			this.restrictionTab.Controls.Add(this.allowedUsersList);
			this.restrictionTab.Controls.Add(this.restrictionGrid);
			this.restrictionTab.Location = new System.Drawing.Point(4, 22);
			this.restrictionTab.Name = "";
			this.restrictionTab.Size = new System.Drawing.Size(932, 688);
			this.restrictionTab.TabIndex = 2;
			this.restrictionTab.Tag = Utilities.DecodeBase64Unicode("QQBjAGMAZQBzAHMAIABSAGUAcwB0AHIAaQBjAHQAaQBvAG4A");
			this.restrictionTab.Text = Utilities.DecodeBase64Unicode("QQBjAGMAZQBzAHMAIABSAGUAcwB0AHIAaQBjAHQAaQBvAG4A");
			this.restrictionTab.UseVisualStyleBackColor = true;
			// 
			// restrictionPanel
			// 
			this.restrictionPanel.Controls.Add(this.allowedUsersLabel);
			this.restrictionPanel.Controls.Add(this.saveRestrictionButton);
			this.restrictionPanel.Controls.Add(this.removeRestrictionButton);
			this.restrictionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.restrictionPanel.Location = new System.Drawing.Point(688, 0);
			this.restrictionPanel.Name = "";
			this.restrictionPanel.Size = new System.Drawing.Size(244, 176);
			this.restrictionPanel.TabIndex = 11;
			// 
			// allowedUsersLabel
			// 
			this.allowedUsersLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.allowedUsersLabel.AutoSize = true;
			this.allowedUsersLabel.ForeColor = System.Drawing.Color.Blue;
			this.allowedUsersLabel.Location = new System.Drawing.Point(6, 157);
			this.allowedUsersLabel.Name = "";
			this.allowedUsersLabel.Size = new System.Drawing.Size(80, 13);
			this.allowedUsersLabel.TabIndex = 10;
			this.allowedUsersLabel.Text = Utilities.DecodeBase64Unicode("QQBsAGwAbwB3AGUAZAAgAFUAcwBlAHIAcwAgADoA");
			// 
			// saveRestrictionButton
			// 
			this.saveRestrictionButton.Location = new System.Drawing.Point(130, 14);
			this.saveRestrictionButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBBAGMAYwBwAHIAbwB0AGUAYwB0AGkAbwBuAA==");
			this.saveRestrictionButton.Size = new System.Drawing.Size(75, 23);
			this.saveRestrictionButton.TabIndex = 3;
			this.saveRestrictionButton.Text = Utilities.DecodeBase64Unicode("JgBTAGEAdgBlAA==");
			this.saveRestrictionButton.UseVisualStyleBackColor = true;
			this.saveRestrictionButton.Click += new System.EventHandler(this.SaveRestrictionClick);
			// 
			// removeRestrictionButton
			// 
			this.removeRestrictionButton.Location = new System.Drawing.Point(7, 14);
			this.removeRestrictionButton.Name = Utilities.DecodeBase64Unicode("YgB0AGIAUgBlAG0AbwB2AGUAUgBlAHMA");
			this.removeRestrictionButton.Size = new System.Drawing.Size(117, 23);
			this.removeRestrictionButton.TabIndex = 2;
			this.removeRestrictionButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAbQBvAHYAZQAgAFIAZQBzAHQAcgBpAGMAdABpAG8AbgA=");
			this.removeRestrictionButton.UseVisualStyleBackColor = true;
			this.removeRestrictionButton.Click += new System.EventHandler(this.RemoveRestrictionClick);
			// 
			// allowedUsersList
			// 
			this.allowedUsersList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.allowedUsersList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.allowedUsersList.FormattingEnabled = true;
			this.allowedUsersList.Location = new System.Drawing.Point(688, 176);
			this.allowedUsersList.MultiColumn = true;
			this.allowedUsersList.Name = Utilities.DecodeBase64Unicode("YwBoAGsAbABpAHMAdABBAGMAYwBlAHMAcwB1AHMAZQByAHMA");
			this.allowedUsersList.Size = new System.Drawing.Size(244, 512);
			this.allowedUsersList.TabIndex = 1;
			// 
			// restrictionGrid
			// 
			this.restrictionGrid.AllowUserToAddRows = false;
			this.restrictionGrid.AllowUserToDeleteRows = false;
			this.restrictionGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.restrictionGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.restrictionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.restrictionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.restrictionCheckColumn,
            this.restrictionNameColumn,
            this.restrictionLocationColumn,
            this.restrictionCreationDateColumn,
            this.restrictionProtectionDateColumn,
            this.restrictionProtectedByColumn,
            this.restrictionProtectedColumn});
			this.restrictionGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.restrictionGrid.GridColor = System.Drawing.SystemColors.ActiveBorder;
			this.restrictionGrid.Location = new System.Drawing.Point(0, 0);
			this.restrictionGrid.MultiSelect = false;
			this.restrictionGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAQQBjAGMAZQBzAHMA");
			this.restrictionGrid.ReadOnly = true;
			this.restrictionGrid.RowHeadersVisible = false;
			this.restrictionGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.restrictionGrid.Size = new System.Drawing.Size(688, 688);
			this.restrictionGrid.TabIndex = 0;
			this.restrictionGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RestrictionGridCellClick);
			// 
			// restrictionCheckColumn
			// 
			this.restrictionCheckColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.restrictionCheckColumn.HeaderText = "";
			this.restrictionCheckColumn.Name = "";
			this.restrictionCheckColumn.ReadOnly = true;
			this.restrictionCheckColumn.Width = 5;
			// 
			// restrictionNameColumn
			// 
			this.restrictionNameColumn.HeaderText = Utilities.DecodeBase64Unicode("UwX5VUTLkXUlPCGUxWAjILJJCDPCZPQYsZRxNK==");
			this.restrictionNameColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAdQBTAHQAcgB1AGMAdABOAGEAbQBlAA==");
			this.restrictionNameColumn.ReadOnly = true;
			// 
			// restrictionLocationColumn
			// 
			this.restrictionLocationColumn.HeaderText = Utilities.DecodeBase64Unicode("TATbRHJZUYK9NWcBctGtRQ==");
			this.restrictionLocationColumn.Name = "";
			this.restrictionLocationColumn.ReadOnly = true;
			// 
			// restrictionCreationDateColumn
			// 
			this.restrictionCreationDateColumn.HeaderText = Utilities.DecodeBase64Unicode("QwBfJODEBSG9DDlHyfSfLMBFDFVdCSUDFKX=");
			this.restrictionCreationDateColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAdQBDAHIAZQBhAHQAaQBvAG4ARABhAHQAZQA=");
			this.restrictionCreationDateColumn.ReadOnly = true;
			// 
			// restrictionProtectionDateColumn
			// 
			this.restrictionProtectionDateColumn.HeaderText = Utilities.DecodeBase64Unicode("UAWbIV2HyCFdZOLArEWnDO2NlgAgRSNALOM7GHSM");
			this.restrictionProtectionDateColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAdQBQAHIAbwB0AGUAYwB0AGkAbwBuAEQAYQB0AGUA");
			this.restrictionProtectionDateColumn.ReadOnly = true;
			// 
			// restrictionProtectedByColumn
			// 
			this.restrictionProtectedByColumn.HeaderText = Utilities.DecodeBase64Unicode("UAVuAJ7PcANoOBVKtAOlSNGFCIUKFGiA");
			this.restrictionProtectedByColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAdQBQAHIAbwB0AGUAYwB0AGUAZABCAHkA");
			this.restrictionProtectedByColumn.ReadOnly = true;
			// 
			// restrictionProtectedColumn
			// 
			this.restrictionProtectedColumn.HeaderText = Utilities.DecodeBase64Unicode("UAXvQY7TfPAwPEZUbQJkNNFO");
			this.restrictionProtectedColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAdQBQAHIAbwB0AGUAYwB0AGUAZAA=");
			this.restrictionProtectedColumn.ReadOnly = true;
			this.restrictionProtectedColumn.Visible = false;
			// 
			// deletedTab
			// 
			this.deletedTab.Controls.Add(this.deletedSplitContainer);
			this.deletedTab.Location = new System.Drawing.Point(4, 22);
			this.deletedTab.Name = "";
			this.deletedTab.Padding = new System.Windows.Forms.Padding(3);
			this.deletedTab.Size = new System.Drawing.Size(946, 720);
			this.deletedTab.TabIndex = 6;
			this.deletedTab.Tag = "";
			this.deletedTab.Text = "";
			this.deletedTab.UseVisualStyleBackColor = true;
			// 
			// deletedSplitContainer
			// 
			this.deletedSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedSplitContainer.Location = new System.Drawing.Point(3, 3);
			this.deletedSplitContainer.Name = "";
			this.deletedSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// deletedSplitContainer.Panel1
			// 
			this.deletedSplitContainer.Panel1.Controls.Add(this.deletedCustomerTabs);
			// 
			// deletedSplitContainer.Panel2
			// 
			this.deletedSplitContainer.Panel2.Controls.Add(this.generalTabs);
			this.deletedSplitContainer.Size = new System.Drawing.Size(940, 714);
			this.deletedSplitContainer.SplitterDistance = 356;
			this.deletedSplitContainer.TabIndex = 0;
			// 
			// deletedCustomerTabs
			// 
			this.deletedCustomerTabs.Controls.Add(this.customersTab);
			this.deletedCustomerTabs.Controls.Add(this.customerDocumentTab);
			this.deletedCustomerTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedCustomerTabs.Location = new System.Drawing.Point(0, 0);
			this.deletedCustomerTabs.Name = "";
			this.deletedCustomerTabs.SelectedIndex = 0;
			this.deletedCustomerTabs.Size = new System.Drawing.Size(940, 356);
			this.deletedCustomerTabs.TabIndex = 0;
			this.deletedCustomerTabs.SelectedIndexChanged += new System.EventHandler(this.DeletedCustomerTabChanged);
			// 
			// customersTab
			// 
			this.customersTab.Controls.Add(this.deletedCustomerGrid);
			this.customersTab.Controls.Add(this.customersPanel);
			this.customersTab.Location = new System.Drawing.Point(4, 22);
			this.customersTab.Name = "";
			this.customersTab.Size = new System.Drawing.Size(932, 330);
			this.customersTab.TabIndex = 2;
			this.customersTab.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
			this.customersTab.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
			this.customersTab.UseVisualStyleBackColor = true;
			// 
			// deletedCustomerGrid
			// 
			this.deletedCustomerGrid.AllowUserToAddRows = false;
			this.deletedCustomerGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.deletedCustomerGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.deletedCustomerGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(Utilities.DecodeBase64Unicode("TQBpAGMAcgBvAHMAbwBmAHQAIABTAGEAbgBzACAAUwBlAHIAaQBmAA=="), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.deletedCustomerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.deletedCustomerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.deletedCustomerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.customerIdColumn,
            this.customerNameColumn,
            this.customerCodeColumn,
            this.formNoColumn,
            this.panNoColumn,
            this.customerExtraColumn,
            this.dpIdColumn,
            this.customerOtherColumn,
            this.cityColumn,
            this.customerHiddenColumn,
            this.createdOnColumn,
            this.createdByColumn,
            this.statusColumn});
			this.deletedCustomerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedCustomerGrid.Location = new System.Drawing.Point(0, 37);
			this.deletedCustomerGrid.MultiSelect = false;
			this.deletedCustomerGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAQwB1AHMAdABvAG0AZQByAHMA");
			this.deletedCustomerGrid.ReadOnly = true;
			this.deletedCustomerGrid.RowHeadersVisible = false;
			this.deletedCustomerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.deletedCustomerGrid.Size = new System.Drawing.Size(932, 293);
			this.deletedCustomerGrid.TabIndex = 17;
			this.deletedCustomerGrid.TabStop = false;
			// 
			// customerIdColumn
			// 
			this.customerIdColumn.HeaderText = Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA");
			this.customerIdColumn.Name = "";
			this.customerIdColumn.ReadOnly = true;
			this.customerIdColumn.Visible = false;
			// 
			// customerNameColumn
			// 
			this.customerNameColumn.HeaderText = Utilities.DecodeBase64Unicode("TgBhAG0AZQA=");
			this.customerNameColumn.Name = "";
			this.customerNameColumn.ReadOnly = true;
			// 
			// customerCodeColumn
			// 
			this.customerCodeColumn.HeaderText = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAQwBvAGQAZQA=");
			this.customerCodeColumn.Name = "";
			this.customerCodeColumn.ReadOnly = true;
			// 
			// formNoColumn
			// 
			this.formNoColumn.HeaderText = Utilities.DecodeBase64Unicode("RgBvAHIAbQAgAE4AbwAuAA==");
			this.formNoColumn.Name = "";
			this.formNoColumn.ReadOnly = true;
			// 
			// panNoColumn
			// 
			this.panNoColumn.HeaderText = Utilities.DecodeBase64Unicode("UABBAE4AIABOAG8ALgA=");
			this.panNoColumn.Name = "";
			this.panNoColumn.ReadOnly = true;
			// 
			// customerExtraColumn
			// 
			this.customerExtraColumn.HeaderText = "";
			this.customerExtraColumn.Name = "";
			this.customerExtraColumn.ReadOnly = true;
			// 
			// dpIdColumn
			// 
			this.dpIdColumn.HeaderText = Utilities.DecodeBase64Unicode("RABQACAASQBEAA==");
			this.dpIdColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwARABQAEkARAA=");
			this.dpIdColumn.ReadOnly = true;
			// 
			// customerOtherColumn
			// 
			this.customerOtherColumn.HeaderText = "";
			this.customerOtherColumn.Name = "";
			this.customerOtherColumn.ReadOnly = true;
			// 
			// cityColumn
			// 
			this.cityColumn.HeaderText = Utilities.DecodeBase64Unicode("QwBpAHQAeQA=");
			this.cityColumn.Name = "";
			this.cityColumn.ReadOnly = true;
			// 
			// customerHiddenColumn
			// 
			this.customerHiddenColumn.HeaderText = "";
			this.customerHiddenColumn.Name = "";
			this.customerHiddenColumn.ReadOnly = true;
			this.customerHiddenColumn.Visible = false;
			// 
			// createdOnColumn
			// 
			this.createdOnColumn.HeaderText = Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAZAAgAG8AbgA=");
			this.createdOnColumn.Name = Utilities.DecodeBase64Unicode("YwBvAGwAQwByAGUAYQB0AGUAZABPAG4A");
			this.createdOnColumn.ReadOnly = true;
			// 
			// createdByColumn
			// 
			this.createdByColumn.HeaderText = Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUAZAAgAEIAeQA=");
			this.createdByColumn.Name = "";
			this.createdByColumn.ReadOnly = true;
			// 
			// statusColumn
			// 
			this.statusColumn.HeaderText = Utilities.DecodeBase64Unicode("UwB0AGEAdAB1AHMA");
			this.statusColumn.Name = Utilities.DecodeBase64Unicode("UwB0AGEAdAB1AHMA");
			this.statusColumn.ReadOnly = true;
			this.statusColumn.Visible = false;
			// 
			// customersPanel
			// 
			this.customersPanel.Controls.Add(this.restoreCustomerButton);
			this.customersPanel.Controls.Add(this.deleteCustomerButton);
			this.customersPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.customersPanel.Location = new System.Drawing.Point(0, 0);
			this.customersPanel.Name = "";
			this.customersPanel.Size = new System.Drawing.Size(932, 37);
			this.customersPanel.TabIndex = 3;
			// 
			// restoreCustomerButton
			// 
			this.restoreCustomerButton.Location = new System.Drawing.Point(88, 8);
			this.restoreCustomerButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUgBlAHMAdABvAHIAZQBDAHUAcwB0AG8AbQBlAHIA");
			this.restoreCustomerButton.Size = new System.Drawing.Size(75, 23);
			this.restoreCustomerButton.TabIndex = 4;
			this.restoreCustomerButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAcwB0AG8AcgBlAA==");
			this.restoreCustomerButton.UseVisualStyleBackColor = true;
			this.restoreCustomerButton.Click += new System.EventHandler(this.OnRestoreCustomerClick);
			// 
			// deleteCustomerButton
			// 
			this.deleteCustomerButton.Location = new System.Drawing.Point(7, 8);
			this.deleteCustomerButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARABlAGwAZQB0AGUAQwB1AHMAdABvAG0AZQByAA==");
			this.deleteCustomerButton.Size = new System.Drawing.Size(75, 23);
			this.deleteCustomerButton.TabIndex = 3;
			this.deleteCustomerButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteCustomerButton.UseVisualStyleBackColor = true;
			this.deleteCustomerButton.Click += new System.EventHandler(this.OnDeleteCustomerClick);
			// 
			// customerDocumentTab
			// 
			this.customerDocumentTab.Controls.Add(this.deletedCustomerDocumentGrid);
			this.customerDocumentTab.Controls.Add(this.customerDocumentPanel);
			this.customerDocumentTab.Location = new System.Drawing.Point(4, 22);
			this.customerDocumentTab.Name = "";
			this.customerDocumentTab.Padding = new System.Windows.Forms.Padding(3);
			this.customerDocumentTab.Size = new System.Drawing.Size(932, 330);
			this.customerDocumentTab.TabIndex = 1;
			this.customerDocumentTab.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AA==");
			this.customerDocumentTab.UseVisualStyleBackColor = true;
			// 
			// deletedCustomerDocumentGrid
			// 
			this.deletedCustomerDocumentGrid.AllowUserToAddRows = false;
			this.deletedCustomerDocumentGrid.AllowUserToDeleteRows = false;
			this.deletedCustomerDocumentGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.deletedCustomerDocumentGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.deletedCustomerDocumentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.deletedCustomerDocumentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedCustomerDocumentGrid.Location = new System.Drawing.Point(3, 72);
			this.deletedCustomerDocumentGrid.Name = "";
			this.deletedCustomerDocumentGrid.ReadOnly = true;
			this.deletedCustomerDocumentGrid.RowHeadersVisible = false;
			this.deletedCustomerDocumentGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.deletedCustomerDocumentGrid.Size = new System.Drawing.Size(926, 255);
			this.deletedCustomerDocumentGrid.TabIndex = 4;
			this.deletedCustomerDocumentGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DeletedCustomerDocumentDoubleClick);
			// 
			// customerDocumentPanel
			// 
			this.customerDocumentPanel.Controls.Add(this.deletedCustomerDocumentDatePicker);
			this.customerDocumentPanel.Controls.Add(this.deletedCustomerDocumentDateCombo);
			this.customerDocumentPanel.Controls.Add(this.customerDocumentDeletedLabel);
			this.customerDocumentPanel.Controls.Add(this.customerDocumentNoteIcon);
			this.customerDocumentPanel.Controls.Add(this.customerDocumentNoteLabel);
			this.customerDocumentPanel.Controls.Add(this.restoreCustomerDocumentButton);
			this.customerDocumentPanel.Controls.Add(this.deleteCustomerDocumentButton);
			this.customerDocumentPanel.Controls.Add(this.showCustomerDocumentButton);
			this.customerDocumentPanel.Controls.Add(this.customerLabel);
			this.customerDocumentPanel.Controls.Add(this.customerComboBox);
			this.customerDocumentPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.customerDocumentPanel.Location = new System.Drawing.Point(3, 3);
			this.customerDocumentPanel.Name = "";
			this.customerDocumentPanel.Size = new System.Drawing.Size(926, 69);
			this.customerDocumentPanel.TabIndex = 3;
			// 
			// deletedCustomerDocumentDatePicker
			// 
			this.deletedCustomerDocumentDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.deletedCustomerDocumentDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.deletedCustomerDocumentDatePicker.Location = new System.Drawing.Point(339, 9);
			this.deletedCustomerDocumentDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAAQwB1AHMAdABvAG0AZQByAA==");
			this.deletedCustomerDocumentDatePicker.Size = new System.Drawing.Size(87, 20);
			this.deletedCustomerDocumentDatePicker.TabIndex = 54;
			// 
			// deletedCustomerDocumentDateCombo
			// 
			this.deletedCustomerDocumentDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.deletedCustomerDocumentDateCombo.FormattingEnabled = true;
			this.deletedCustomerDocumentDateCombo.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBuAHkA"),
            Utilities.DecodeBase64Unicode("TwBuAA=="),
            Utilities.DecodeBase64Unicode("QgBlAGYAbwByAGUA"),
            Utilities.DecodeBase64Unicode("QQBmAHQAZQByAA==")});
			this.deletedCustomerDocumentDateCombo.Location = new System.Drawing.Point(269, 9);
			this.deletedCustomerDocumentDateCombo.Name = Utilities.DecodeBase64Unicode("YwBtAGIAQwB1AHMAdABEAG8AYwBEAGUAbABmAGkAbAB0AGUAcgA=");
			this.deletedCustomerDocumentDateCombo.Size = new System.Drawing.Size(66, 21);
			this.deletedCustomerDocumentDateCombo.TabIndex = 53;
			// 
			// customerDocumentDeletedLabel
			// 
			this.customerDocumentDeletedLabel.AutoSize = true;
			this.customerDocumentDeletedLabel.Location = new System.Drawing.Point(222, 12);
			this.customerDocumentDeletedLabel.Name = "";
			this.customerDocumentDeletedLabel.Size = new System.Drawing.Size(47, 13);
			this.customerDocumentDeletedLabel.TabIndex = 52;
			this.customerDocumentDeletedLabel.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAZAAgAA==");
			// 
			// customerDocumentNoteIcon
			// 
			this.customerDocumentNoteIcon.BackgroundImage = global::KYC.Properties.Resources.LoadBitmap24();
			this.customerDocumentNoteIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.customerDocumentNoteIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.customerDocumentNoteIcon.Location = new System.Drawing.Point(233, 40);
			this.customerDocumentNoteIcon.Name = Utilities.DecodeBase64Unicode("cABpAGMAdAB1AHIAZQBCAG8AeAAyAA==");
			this.customerDocumentNoteIcon.Size = new System.Drawing.Size(18, 18);
			this.customerDocumentNoteIcon.TabIndex = 51;
			this.customerDocumentNoteIcon.TabStop = false;
			// 
			// customerDocumentNoteLabel
			// 
			this.customerDocumentNoteLabel.AutoSize = true;
			this.customerDocumentNoteLabel.ForeColor = System.Drawing.Color.Black;
			this.customerDocumentNoteLabel.Location = new System.Drawing.Point(250, 42);
			this.customerDocumentNoteLabel.Name = "";
			this.customerDocumentNoteLabel.Size = new System.Drawing.Size(344, 13);
			this.customerDocumentNoteLabel.TabIndex = 50;
			this.customerDocumentNoteLabel.Text = Utilities.DecodeBase64Unicode("WwAgAE4AbwB0AGUAOgAgAEQAZQBsAGUAdABpAG4AZwAgAGQAbwBjAHUAbQBlAG4AdABzACAAdwBpAGwAbAAgAHAAZQByAG0AYQBuAGUAbgB0AGwAeQAgAHIAZQBtAG8AdgBlACAAaQB0ACAAZgByAG8AbQAgAHQAaABlACAAcwB5AHMAdABlAG0ALgAgAF0A");
			this.customerDocumentNoteLabel.Click += new System.EventHandler(this.DoNothing);
			// 
			// restoreCustomerDocumentButton
			// 
			this.restoreCustomerDocumentButton.Location = new System.Drawing.Point(141, 37);
			this.restoreCustomerDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUgBlAHMAdABvAHIAZQA=");
			this.restoreCustomerDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.restoreCustomerDocumentButton.TabIndex = 4;
			this.restoreCustomerDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAcwB0AG8AcgBlAA==");
			this.restoreCustomerDocumentButton.UseVisualStyleBackColor = true;
			this.restoreCustomerDocumentButton.Click += new System.EventHandler(this.RestoreCustomerDocumentsClick);
			// 
			// deleteCustomerDocumentButton
			// 
			this.deleteCustomerDocumentButton.Location = new System.Drawing.Point(60, 37);
			this.deleteCustomerDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARABlAGwAZQB0AGUAQwB1AHMAdABvAG0AZQByAEQAbwBjAA==");
			this.deleteCustomerDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.deleteCustomerDocumentButton.TabIndex = 3;
			this.deleteCustomerDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteCustomerDocumentButton.UseVisualStyleBackColor = true;
			this.deleteCustomerDocumentButton.Click += new System.EventHandler(this.DeleteCustomerDocumentsClick);
			// 
			// showCustomerDocumentButton
			// 
			this.showCustomerDocumentButton.Location = new System.Drawing.Point(432, 7);
			this.showCustomerDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBoAG8AdwA=");
			this.showCustomerDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.showCustomerDocumentButton.TabIndex = 2;
			this.showCustomerDocumentButton.Text = "";
			this.showCustomerDocumentButton.UseVisualStyleBackColor = true;
			this.showCustomerDocumentButton.Click += new System.EventHandler(this.ShowCustomerDocumentsClick);
			// 
			// customerLabel
			// 
			this.customerLabel.AutoSize = true;
			this.customerLabel.Location = new System.Drawing.Point(3, 12);
			this.customerLabel.Name = "";
			this.customerLabel.Size = new System.Drawing.Size(51, 13);
			this.customerLabel.TabIndex = 1;
			this.customerLabel.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAA==");
			// 
			// customerComboBox
			// 
			this.customerComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.customerComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.customerComboBox.FormattingEnabled = true;
			this.customerComboBox.Location = new System.Drawing.Point(60, 9);
			this.customerComboBox.Name = Utilities.DecodeBase64Unicode("YwBtAGIAQwB1AHMAdABvAG0AZQByAA==");
			this.customerComboBox.Size = new System.Drawing.Size(156, 21);
			this.customerComboBox.TabIndex = 0;
			// 
			// generalTabs
			// 
			this.generalTabs.Controls.Add(this.generalStructureTab);
			this.generalTabs.Controls.Add(this.generalDocumentTab);
			this.generalTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.generalTabs.Location = new System.Drawing.Point(0, 0);
			this.generalTabs.Name = "";
			this.generalTabs.SelectedIndex = 0;
			this.generalTabs.Size = new System.Drawing.Size(940, 354);
			this.generalTabs.TabIndex = 1;
			// 
			// generalStructureTab
			// 
			this.generalStructureTab.Controls.Add(this.deletedStructureGrid);
			this.generalStructureTab.Controls.Add(this.generalStructurePanel);
			this.generalStructureTab.Location = new System.Drawing.Point(4, 22);
			this.generalStructureTab.Name = "";
			this.generalStructureTab.Padding = new System.Windows.Forms.Padding(3);
			this.generalStructureTab.Size = new System.Drawing.Size(932, 328);
			this.generalStructureTab.TabIndex = 0;
			this.generalStructureTab.Text = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAFMAdAByAHUAYwB0AHUAcgBlAA==");
			this.generalStructureTab.UseVisualStyleBackColor = true;
			// 
			// deletedStructureGrid
			// 
			this.deletedStructureGrid.AllowUserToAddRows = false;
			this.deletedStructureGrid.AllowUserToDeleteRows = false;
			this.deletedStructureGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.deletedStructureGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.deletedStructureGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.deletedStructureGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedStructureGrid.Location = new System.Drawing.Point(3, 74);
			this.deletedStructureGrid.MultiSelect = false;
			this.deletedStructureGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQARwBlAG4AZQByAGEAbABTAHQAcgB1AGMAdAB1AHIAZQA=");
			this.deletedStructureGrid.ReadOnly = true;
			this.deletedStructureGrid.RowHeadersVisible = false;
			this.deletedStructureGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.deletedStructureGrid.Size = new System.Drawing.Size(926, 251);
			this.deletedStructureGrid.TabIndex = 5;
			// 
			// generalStructurePanel
			// 
			this.generalStructurePanel.Controls.Add(this.deletedStructureDatePicker);
			this.generalStructurePanel.Controls.Add(this.deletedStructureDateCombo);
			this.generalStructurePanel.Controls.Add(this.generalStructureDeletedLabel);
			this.generalStructurePanel.Controls.Add(this.showGeneralStructureButton);
			this.generalStructurePanel.Controls.Add(this.restoreGeneralStructureButton);
			this.generalStructurePanel.Controls.Add(this.deleteGeneralStructureButton);
			this.generalStructurePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.generalStructurePanel.Location = new System.Drawing.Point(3, 3);
			this.generalStructurePanel.Name = "";
			this.generalStructurePanel.Size = new System.Drawing.Size(926, 71);
			this.generalStructurePanel.TabIndex = 3;
			// 
			// deletedStructureDatePicker
			// 
			this.deletedStructureDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.deletedStructureDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.deletedStructureDatePicker.Location = new System.Drawing.Point(130, 14);
			this.deletedStructureDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAARwBlAG4AUwB0AHIAdQBjAHQAdQByAGUA");
			this.deletedStructureDatePicker.Size = new System.Drawing.Size(87, 20);
			this.deletedStructureDatePicker.TabIndex = 58;
			// 
			// deletedStructureDateCombo
			// 
			this.deletedStructureDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.deletedStructureDateCombo.FormattingEnabled = true;
			this.deletedStructureDateCombo.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBuAHkA"),
            Utilities.DecodeBase64Unicode("TwBuAA=="),
            Utilities.DecodeBase64Unicode("QgBlAGYAbwByAGUA"),
            Utilities.DecodeBase64Unicode("QQBmAHQAZQByAA==")});
			this.deletedStructureDateCombo.Location = new System.Drawing.Point(60, 14);
			this.deletedStructureDateCombo.Name = "cmbFilterDate";
			this.deletedStructureDateCombo.Size = new System.Drawing.Size(66, 21);
			this.deletedStructureDateCombo.TabIndex = 57;
			// 
			// generalStructureDeletedLabel
			// 
			this.generalStructureDeletedLabel.AutoSize = true;
			this.generalStructureDeletedLabel.Location = new System.Drawing.Point(13, 17);
			this.generalStructureDeletedLabel.Name = "";
			this.generalStructureDeletedLabel.Size = new System.Drawing.Size(47, 13);
			this.generalStructureDeletedLabel.TabIndex = 56;
			this.generalStructureDeletedLabel.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAZAAgAA==");
			// 
			// showGeneralStructureButton
			// 
			this.showGeneralStructureButton.Location = new System.Drawing.Point(223, 12);
			this.showGeneralStructureButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARwBlAG4AUwB0AHIAdQBTAGgAbwB3AA==");
			this.showGeneralStructureButton.Size = new System.Drawing.Size(75, 23);
			this.showGeneralStructureButton.TabIndex = 55;
			this.showGeneralStructureButton.Text = "";
			this.showGeneralStructureButton.UseVisualStyleBackColor = true;
			this.showGeneralStructureButton.Click += new System.EventHandler(this.LoadDeletedStructures);
			// 
			// restoreGeneralStructureButton
			// 
			this.restoreGeneralStructureButton.Location = new System.Drawing.Point(141, 41);
			this.restoreGeneralStructureButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUgBlAHMAdABvAHIAZQBHAGUAbgBTAHQAcgB1AA==");
			this.restoreGeneralStructureButton.Size = new System.Drawing.Size(75, 23);
			this.restoreGeneralStructureButton.TabIndex = 4;
			this.restoreGeneralStructureButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAcwB0AG8AcgBlAA==");
			this.restoreGeneralStructureButton.UseVisualStyleBackColor = true;
			this.restoreGeneralStructureButton.Click += new System.EventHandler(this.OnRestoreStructureClick);
			// 
			// deleteGeneralStructureButton
			// 
			this.deleteGeneralStructureButton.Location = new System.Drawing.Point(60, 41);
			this.deleteGeneralStructureButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARABlAGwAZQB0AGUARwBlAG4AUwB0AHIAdQA=");
			this.deleteGeneralStructureButton.Size = new System.Drawing.Size(75, 23);
			this.deleteGeneralStructureButton.TabIndex = 3;
			this.deleteGeneralStructureButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteGeneralStructureButton.UseVisualStyleBackColor = true;
			this.deleteGeneralStructureButton.Click += new System.EventHandler(this.OnDeleteStructureClick);
			// 
			// generalDocumentTab
			// 
			this.generalDocumentTab.Controls.Add(this.deletedGeneralDocumentGrid);
			this.generalDocumentTab.Controls.Add(this.generalDocumentPanel);
			this.generalDocumentTab.Location = new System.Drawing.Point(4, 22);
			this.generalDocumentTab.Name = "";
			this.generalDocumentTab.Padding = new System.Windows.Forms.Padding(3);
			this.generalDocumentTab.Size = new System.Drawing.Size(932, 328);
			this.generalDocumentTab.TabIndex = 1;
			this.generalDocumentTab.Text = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAA=");
			this.generalDocumentTab.UseVisualStyleBackColor = true;
			// 
			// deletedGeneralDocumentGrid
			// 
			this.deletedGeneralDocumentGrid.AllowUserToAddRows = false;
			this.deletedGeneralDocumentGrid.AllowUserToDeleteRows = false;
			this.deletedGeneralDocumentGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.deletedGeneralDocumentGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.deletedGeneralDocumentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.deletedGeneralDocumentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deletedGeneralDocumentGrid.Location = new System.Drawing.Point(3, 67);
			this.deletedGeneralDocumentGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQARwBlAG4AZQByAGEAbABEAG8AYwA=");
			this.deletedGeneralDocumentGrid.ReadOnly = true;
			this.deletedGeneralDocumentGrid.RowHeadersVisible = false;
			this.deletedGeneralDocumentGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.deletedGeneralDocumentGrid.Size = new System.Drawing.Size(926, 258);
			this.deletedGeneralDocumentGrid.TabIndex = 5;
			this.deletedGeneralDocumentGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DeletedGeneralDocumentDoubleClick);
			// 
			// generalDocumentPanel
			// 
			this.generalDocumentPanel.Controls.Add(this.deletedGeneralDocumentDatePicker);
			this.generalDocumentPanel.Controls.Add(this.deletedGeneralDocumentDateCombo);
			this.generalDocumentPanel.Controls.Add(this.generalDocumentDeletedLabel);
			this.generalDocumentPanel.Controls.Add(this.showGeneralDocumentButton);
			this.generalDocumentPanel.Controls.Add(this.generalDocumentNoteIcon);
			this.generalDocumentPanel.Controls.Add(this.generalDocumentNoteLabel);
			this.generalDocumentPanel.Controls.Add(this.restoreGeneralDocumentButton);
			this.generalDocumentPanel.Controls.Add(this.deleteGeneralDocumentButton);
			this.generalDocumentPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.generalDocumentPanel.Location = new System.Drawing.Point(3, 3);
			this.generalDocumentPanel.Name = "";
			this.generalDocumentPanel.Size = new System.Drawing.Size(926, 64);
			this.generalDocumentPanel.TabIndex = 4;
			// 
			// deletedGeneralDocumentDatePicker
			// 
			this.deletedGeneralDocumentDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.deletedGeneralDocumentDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.deletedGeneralDocumentDatePicker.Location = new System.Drawing.Point(122, 8);
			this.deletedGeneralDocumentDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAARwBlAG4AZQByAGEAbABEAG8AYwA=");
			this.deletedGeneralDocumentDatePicker.Size = new System.Drawing.Size(87, 20);
			this.deletedGeneralDocumentDatePicker.TabIndex = 58;
			// 
			// deletedGeneralDocumentDateCombo
			// 
			this.deletedGeneralDocumentDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.deletedGeneralDocumentDateCombo.FormattingEnabled = true;
			this.deletedGeneralDocumentDateCombo.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBuAHkA"),
            Utilities.DecodeBase64Unicode("TwBuAA=="),
            Utilities.DecodeBase64Unicode("QgBlAGYAbwByAGUA"),
            Utilities.DecodeBase64Unicode("QQBmAHQAZQByAA==")});
			this.deletedGeneralDocumentDateCombo.Location = new System.Drawing.Point(52, 8);
			this.deletedGeneralDocumentDateCombo.Name = "cmbGenDocDateFilter";
			this.deletedGeneralDocumentDateCombo.Size = new System.Drawing.Size(66, 21);
			this.deletedGeneralDocumentDateCombo.TabIndex = 57;
			// 
			// generalDocumentDeletedLabel
			// 
			this.generalDocumentDeletedLabel.AutoSize = true;
			this.generalDocumentDeletedLabel.Location = new System.Drawing.Point(5, 11);
			this.generalDocumentDeletedLabel.Name = "";
			this.generalDocumentDeletedLabel.Size = new System.Drawing.Size(47, 13);
			this.generalDocumentDeletedLabel.TabIndex = 56;
			this.generalDocumentDeletedLabel.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAZAAgAA==");
			// 
			// showGeneralDocumentButton
			// 
			this.showGeneralDocumentButton.Location = new System.Drawing.Point(215, 6);
			this.showGeneralDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBoAG8AdwBHAGUAbgBlAHIAYQBsAEQAbwBjAA==");
			this.showGeneralDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.showGeneralDocumentButton.TabIndex = 55;
			this.showGeneralDocumentButton.Text = "";
			this.showGeneralDocumentButton.UseVisualStyleBackColor = true;
			this.showGeneralDocumentButton.Click += new System.EventHandler(this.LoadDeletedGeneralDocuments);
			// 
			// generalDocumentNoteIcon
			// 
			this.generalDocumentNoteIcon.BackgroundImage = global::KYC.Properties.Resources.LoadBitmap24();
			this.generalDocumentNoteIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.generalDocumentNoteIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.generalDocumentNoteIcon.Location = new System.Drawing.Point(225, 37);
			this.generalDocumentNoteIcon.Name = Utilities.DecodeBase64Unicode("cABpAGMAdAB1AHIAZQBCAG8AeAAzAA==");
			this.generalDocumentNoteIcon.Size = new System.Drawing.Size(18, 18);
			this.generalDocumentNoteIcon.TabIndex = 53;
			this.generalDocumentNoteIcon.TabStop = false;
			// 
			// generalDocumentNoteLabel
			// 
			this.generalDocumentNoteLabel.AutoSize = true;
			this.generalDocumentNoteLabel.ForeColor = System.Drawing.Color.Black;
			this.generalDocumentNoteLabel.Location = new System.Drawing.Point(242, 39);
			this.generalDocumentNoteLabel.Name = "";
			this.generalDocumentNoteLabel.Size = new System.Drawing.Size(336, 13);
			this.generalDocumentNoteLabel.TabIndex = 52;
			this.generalDocumentNoteLabel.Text = Utilities.DecodeBase64Unicode("WwAgAE4AbwB0AGUAOgAgAEQAZQBsAGUAdABpAG4AZwAgAHMAdAByAHUAYwB0AHUAcgBlACAAdwBpAGwAbAAgAHAAZQByAG0AYQBuAGUAbgB0AGwAeQAgAHIAZQBtAG8AdgBlACAAaQB0ACAAZgByAG8AbQAgAHQAaABlACAAcwB5AHMAdABlAG0ALgAgAF0AIAA=");
			// 
			// restoreGeneralDocumentButton
			// 
			this.restoreGeneralDocumentButton.Location = new System.Drawing.Point(133, 35);
			this.restoreGeneralDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUgBlAHMAdABvAHIAZQBHAGUAbgBlAHIAYQBsAEQAbwBjAA==");
			this.restoreGeneralDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.restoreGeneralDocumentButton.TabIndex = 4;
			this.restoreGeneralDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBSAGUAcwB0AG8AcgBlAA==");
			this.restoreGeneralDocumentButton.UseVisualStyleBackColor = true;
			this.restoreGeneralDocumentButton.Click += new System.EventHandler(this.RestoreGeneralDocumentsClick);
			// 
			// deleteGeneralDocumentButton
			// 
			this.deleteGeneralDocumentButton.Location = new System.Drawing.Point(52, 35);
			this.deleteGeneralDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARABlAGwAZQB0AGUARwBlAG4AZQByAGEAbABEAG8AYwA=");
			this.deleteGeneralDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.deleteGeneralDocumentButton.TabIndex = 3;
			this.deleteGeneralDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteGeneralDocumentButton.UseVisualStyleBackColor = true;
			this.deleteGeneralDocumentButton.Click += new System.EventHandler(this.DeleteGeneralDocumentsClick);
			// 
			// rejectedTab
			// 
			this.rejectedTab.Controls.Add(this.rejectedSplitContainer);
			this.rejectedTab.Location = new System.Drawing.Point(4, 22);
			this.rejectedTab.Name = "";
			this.rejectedTab.Size = new System.Drawing.Size(946, 720);
			this.rejectedTab.TabIndex = 7;
			this.rejectedTab.Tag = "";
			this.rejectedTab.Text = "";
			this.rejectedTab.UseVisualStyleBackColor = true;
			// 
			// rejectedSplitContainer
			// 
			this.rejectedSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rejectedSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.rejectedSplitContainer.Name = "";
			this.rejectedSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// rejectedSplitContainer.Panel1
			// 
			this.rejectedSplitContainer.Panel1.Controls.Add(this.rejectedCustomerGroupBox);
			// 
			// rejectedSplitContainer.Panel2
			// 
			this.rejectedSplitContainer.Panel2.Controls.Add(this.rejectedGeneralGroupBox);
			this.rejectedSplitContainer.Size = new System.Drawing.Size(946, 720);
			this.rejectedSplitContainer.SplitterDistance = 360;
			this.rejectedSplitContainer.TabIndex = 3;
			// 
			// rejectedCustomerGroupBox
			// 
			this.rejectedCustomerGroupBox.Controls.Add(this.rejectedCustomerDocumentGrid);
			this.rejectedCustomerGroupBox.Controls.Add(this.rejectedCustomerPanel);
			this.rejectedCustomerGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rejectedCustomerGroupBox.Location = new System.Drawing.Point(0, 0);
			this.rejectedCustomerGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADUA");
			this.rejectedCustomerGroupBox.Size = new System.Drawing.Size(946, 360);
			this.rejectedCustomerGroupBox.TabIndex = 2;
			this.rejectedCustomerGroupBox.TabStop = false;
			this.rejectedCustomerGroupBox.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0AHMA");
			// 
			// rejectedCustomerDocumentGrid
			// 
			this.rejectedCustomerDocumentGrid.AllowUserToAddRows = false;
			this.rejectedCustomerDocumentGrid.AllowUserToDeleteRows = false;
			this.rejectedCustomerDocumentGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.rejectedCustomerDocumentGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.rejectedCustomerDocumentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.rejectedCustomerDocumentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rejectedCustomerDocumentGrid.Location = new System.Drawing.Point(3, 92);
			this.rejectedCustomerDocumentGrid.Name = Utilities.DecodeBase64Unicode("ZwByAGQAUgBlAGoAZQBjAHQAQwB1AHMAdABEAG8AYwA=");
			this.rejectedCustomerDocumentGrid.ReadOnly = true;
			this.rejectedCustomerDocumentGrid.RowHeadersVisible = false;
			this.rejectedCustomerDocumentGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.rejectedCustomerDocumentGrid.Size = new System.Drawing.Size(940, 265);
			this.rejectedCustomerDocumentGrid.TabIndex = 5;
			this.rejectedCustomerDocumentGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RejectedCustomerGridDoubleClick);
			this.rejectedCustomerDocumentGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RejectedCustomerGridMouseUp);
			this.rejectedCustomerDocumentGrid.Click += new System.EventHandler(this.RejectedCustomerGridClick);
			// 
			// rejectedCustomerPanel
			// 
			this.rejectedCustomerPanel.Controls.Add(this.rejectedCustomerDatePicker);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedCustomerDateCombo);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedDateLabel);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedNoteLabel);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedCustomerRemarksTextBox);
			this.rejectedCustomerPanel.Controls.Add(this.approveCustomerDocumentButton);
			this.rejectedCustomerPanel.Controls.Add(this.deleteRejectedCustomerButton);
			this.rejectedCustomerPanel.Controls.Add(this.showRejectedCustomerButton);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedCustomerLabel);
			this.rejectedCustomerPanel.Controls.Add(this.rejectedCustomerComboBox);
			this.rejectedCustomerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.rejectedCustomerPanel.Location = new System.Drawing.Point(3, 16);
			this.rejectedCustomerPanel.Name = "";
			this.rejectedCustomerPanel.Size = new System.Drawing.Size(940, 76);
			this.rejectedCustomerPanel.TabIndex = 1;
			// 
			// rejectedCustomerDatePicker
			// 
			this.rejectedCustomerDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.rejectedCustomerDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.rejectedCustomerDatePicker.Location = new System.Drawing.Point(389, 13);
			this.rejectedCustomerDatePicker.Name = Utilities.DecodeBase64Unicode("ZAB0AHAAQwB1AHMAdABvAG0AZQByAEQAbwBjAFIAZQBqAA==");
			this.rejectedCustomerDatePicker.Size = new System.Drawing.Size(87, 20);
			this.rejectedCustomerDatePicker.TabIndex = 58;
			// 
			// rejectedCustomerDateCombo
			// 
			this.rejectedCustomerDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rejectedCustomerDateCombo.FormattingEnabled = true;
			this.rejectedCustomerDateCombo.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBuAHkA"),
            Utilities.DecodeBase64Unicode("TwBuAA=="),
            Utilities.DecodeBase64Unicode("QgBlAGYAbwByAGUA"),
            Utilities.DecodeBase64Unicode("QQBmAHQAZQByAA==")});
			this.rejectedCustomerDateCombo.Location = new System.Drawing.Point(319, 13);
			this.rejectedCustomerDateCombo.Name = "cmbCustomerDocRejeDocFilter";
			this.rejectedCustomerDateCombo.Size = new System.Drawing.Size(66, 21);
			this.rejectedCustomerDateCombo.TabIndex = 57;
			// 
			// rejectedDateLabel
			// 
			this.rejectedDateLabel.AutoSize = true;
			this.rejectedDateLabel.Location = new System.Drawing.Point(268, 17);
			this.rejectedDateLabel.Name = "lblDueDateRecDocCust";
			this.rejectedDateLabel.Size = new System.Drawing.Size(50, 13);
			this.rejectedDateLabel.TabIndex = 56;
			this.rejectedDateLabel.Text = "";
			// 
			// rejectedNoteLabel
			// 
			this.rejectedNoteLabel.AutoSize = true;
			this.rejectedNoteLabel.Location = new System.Drawing.Point(222, 49);
			this.rejectedNoteLabel.Name = "";
			this.rejectedNoteLabel.Size = new System.Drawing.Size(30, 13);
			this.rejectedNoteLabel.TabIndex = 6;
			this.rejectedNoteLabel.Text = Utilities.DecodeBase64Unicode("TgBvAHQAZQA=");
			// 
			// rejectedCustomerRemarksTextBox
			// 
			this.rejectedCustomerRemarksTextBox.Location = new System.Drawing.Point(258, 46);
			this.rejectedCustomerRemarksTextBox.Name = Utilities.DecodeBase64Unicode("dAB4AHQAUgBlAGoAQwB1AHMAdABEAG8AYwBOAG8AdABlAA==");
			this.rejectedCustomerRemarksTextBox.Size = new System.Drawing.Size(514, 20);
			this.rejectedCustomerRemarksTextBox.TabIndex = 5;
			// 
			// approveCustomerDocumentButton
			// 
			this.approveCustomerDocumentButton.Location = new System.Drawing.Point(141, 44);
			this.approveCustomerDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AQwB1AHMAdABBAHAAcAA=");
			this.approveCustomerDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.approveCustomerDocumentButton.TabIndex = 4;
			this.approveCustomerDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBBAHAAcAByAG8AdgBlAA==");
			this.approveCustomerDocumentButton.UseVisualStyleBackColor = true;
			this.approveCustomerDocumentButton.Click += new System.EventHandler(this.ApproveCustomerDocumentClick);
			// 
			// deleteRejectedCustomerButton
			// 
			this.deleteRejectedCustomerButton.Location = new System.Drawing.Point(60, 44);
			this.deleteRejectedCustomerButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AQwB1AHMAdAByAGUAagBkAGUAbAA=");
			this.deleteRejectedCustomerButton.Size = new System.Drawing.Size(75, 23);
			this.deleteRejectedCustomerButton.TabIndex = 3;
			this.deleteRejectedCustomerButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteRejectedCustomerButton.UseVisualStyleBackColor = true;
			this.deleteRejectedCustomerButton.Click += new System.EventHandler(this.DeleteRejectedCustomerClick);
			// 
			// showRejectedCustomerButton
			// 
			this.showRejectedCustomerButton.Location = new System.Drawing.Point(482, 11);
			this.showRejectedCustomerButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBoAG8AdwBDAHUAcwB0AFIAZQBqAA==");
			this.showRejectedCustomerButton.Size = new System.Drawing.Size(75, 23);
			this.showRejectedCustomerButton.TabIndex = 2;
			this.showRejectedCustomerButton.Text = "";
			this.showRejectedCustomerButton.UseVisualStyleBackColor = true;
			this.showRejectedCustomerButton.Click += new System.EventHandler(this.LoadRejectedCustomerDocuments);
			// 
			// rejectedCustomerLabel
			// 
			this.rejectedCustomerLabel.AutoSize = true;
			this.rejectedCustomerLabel.Location = new System.Drawing.Point(3, 16);
			this.rejectedCustomerLabel.Name = "";
			this.rejectedCustomerLabel.Size = new System.Drawing.Size(51, 13);
			this.rejectedCustomerLabel.TabIndex = 1;
			this.rejectedCustomerLabel.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAA==");
			// 
			// rejectedCustomerComboBox
			// 
			this.rejectedCustomerComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.rejectedCustomerComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.rejectedCustomerComboBox.FormattingEnabled = true;
			this.rejectedCustomerComboBox.Location = new System.Drawing.Point(60, 13);
			this.rejectedCustomerComboBox.Name = Utilities.DecodeBase64Unicode("YwBtAGIAUgBlAGoAZQBjAHQAQwB1AHMAdABvAG0AZQByAA==");
			this.rejectedCustomerComboBox.Size = new System.Drawing.Size(199, 21);
			this.rejectedCustomerComboBox.TabIndex = 0;
			// 
			// rejectedGeneralGroupBox
			// 
			this.rejectedGeneralGroupBox.Controls.Add(this.rejectedGeneralDocumentGrid);
			this.rejectedGeneralGroupBox.Controls.Add(this.rejectedGeneralPanel);
			this.rejectedGeneralGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rejectedGeneralGroupBox.Location = new System.Drawing.Point(0, 0);
			this.rejectedGeneralGroupBox.Name = Utilities.DecodeBase64Unicode("ZwByAG8AdQBwAEIAbwB4ADYA");
			this.rejectedGeneralGroupBox.Size = new System.Drawing.Size(946, 356);
			this.rejectedGeneralGroupBox.TabIndex = 3;
			this.rejectedGeneralGroupBox.TabStop = false;
			this.rejectedGeneralGroupBox.Text = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdABzAA==");
			// 
			// rejectedGeneralDocumentGrid
			// 
			this.rejectedGeneralDocumentGrid.AllowUserToAddRows = false;
			this.rejectedGeneralDocumentGrid.AllowUserToDeleteRows = false;
			this.rejectedGeneralDocumentGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.rejectedGeneralDocumentGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.rejectedGeneralDocumentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.rejectedGeneralDocumentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rejectedGeneralDocumentGrid.Location = new System.Drawing.Point(3, 57);
			this.rejectedGeneralDocumentGrid.Name = "";
			this.rejectedGeneralDocumentGrid.ReadOnly = true;
			this.rejectedGeneralDocumentGrid.RowHeadersVisible = false;
			this.rejectedGeneralDocumentGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.rejectedGeneralDocumentGrid.Size = new System.Drawing.Size(940, 296);
			this.rejectedGeneralDocumentGrid.TabIndex = 6;
			this.rejectedGeneralDocumentGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RejectedGeneralGridDoubleClick);
			this.rejectedGeneralDocumentGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RejectedGeneralGridMouseUp);
			this.rejectedGeneralDocumentGrid.Click += new System.EventHandler(this.RejectedGeneralGridClick);
			// 
			// rejectedGeneralPanel
			// 
			this.rejectedGeneralPanel.Controls.Add(this.remarksLabel);
			this.rejectedGeneralPanel.Controls.Add(this.remarksTextBox);
			this.rejectedGeneralPanel.Controls.Add(this.approveGeneralDocumentButton);
			this.rejectedGeneralPanel.Controls.Add(this.deleteRejectedGeneralButton);
			this.rejectedGeneralPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.rejectedGeneralPanel.Location = new System.Drawing.Point(3, 16);
			this.rejectedGeneralPanel.Name = "";
			this.rejectedGeneralPanel.Size = new System.Drawing.Size(940, 41);
			this.rejectedGeneralPanel.TabIndex = 2;
			// 
			// remarksLabel
			// 
			this.remarksLabel.AutoSize = true;
			this.remarksLabel.Location = new System.Drawing.Point(172, 13);
			this.remarksLabel.Name = "lblDueDateRejeComment";
			this.remarksLabel.Size = new System.Drawing.Size(30, 13);
			this.remarksLabel.TabIndex = 6;
			this.remarksLabel.Text = Utilities.DecodeBase64Unicode("TgBvAHQAZQA=");
			// 
			// remarksTextBox
			// 
			this.remarksTextBox.Location = new System.Drawing.Point(208, 10);
			this.remarksTextBox.Name = "txtCustomerDocReject";
			this.remarksTextBox.Size = new System.Drawing.Size(514, 20);
			this.remarksTextBox.TabIndex = 5;
			// 
			// approveGeneralDocumentButton
			// 
			this.approveGeneralDocumentButton.Location = new System.Drawing.Point(91, 8);
			this.approveGeneralDocumentButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4ARwBlAG4ARABvAGMAQQBwAHAAcgBvAHYAZQA=");
			this.approveGeneralDocumentButton.Size = new System.Drawing.Size(75, 23);
			this.approveGeneralDocumentButton.TabIndex = 4;
			this.approveGeneralDocumentButton.Text = Utilities.DecodeBase64Unicode("JgBBAHAAcAByAG8AdgBlAA==");
			this.approveGeneralDocumentButton.UseVisualStyleBackColor = true;
			this.approveGeneralDocumentButton.Click += new System.EventHandler(this.ApproveGeneralDocumentClick);
			// 
			// deleteRejectedGeneralButton
			// 
			this.deleteRejectedGeneralButton.Location = new System.Drawing.Point(10, 8);
			this.deleteRejectedGeneralButton.Name = "";
			this.deleteRejectedGeneralButton.Size = new System.Drawing.Size(75, 23);
			this.deleteRejectedGeneralButton.TabIndex = 3;
			this.deleteRejectedGeneralButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteRejectedGeneralButton.UseVisualStyleBackColor = true;
			this.deleteRejectedGeneralButton.Click += new System.EventHandler(this.DeleteRejectedGeneralClick);
			// 
			// actionLogTab
			// 
			this.actionLogTab.Controls.Add(this.ActionLogGrid);
			this.actionLogTab.Controls.Add(this.actionLogPanel);
			this.actionLogTab.Location = new System.Drawing.Point(4, 22);
			this.actionLogTab.Name = "";
			this.actionLogTab.Padding = new System.Windows.Forms.Padding(3);
			this.actionLogTab.Size = new System.Drawing.Size(946, 720);
			this.actionLogTab.TabIndex = 8;
			this.actionLogTab.Tag = "";
			this.actionLogTab.Text = "";
			this.actionLogTab.UseVisualStyleBackColor = true;
			// 
			// ActionLogGrid
			// 
			this.ActionLogGrid.AllowUserToAddRows = false;
			this.ActionLogGrid.AllowUserToDeleteRows = false;
			this.ActionLogGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ActionLogGrid.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.ActionLogGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ActionLogGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ActionLogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ActionLogGrid.Location = new System.Drawing.Point(3, 49);
			this.ActionLogGrid.Name = "";
			this.ActionLogGrid.ReadOnly = true;
			this.ActionLogGrid.RowHeadersVisible = false;
			this.ActionLogGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ActionLogGrid.Size = new System.Drawing.Size(940, 668);
			this.ActionLogGrid.TabIndex = 6;
			// 
			// actionLogPanel
			// 
			this.actionLogPanel.Controls.Add(this.actionDateLabel);
			this.actionLogPanel.Controls.Add(this.actionDatePicker);
			this.actionLogPanel.Controls.Add(this.actionDateCombo);
			this.actionLogPanel.Controls.Add(this.actionLabel);
			this.actionLogPanel.Controls.Add(this.ActionCombo);
			this.actionLogPanel.Controls.Add(this.actionLogCountLabel);
			this.actionLogPanel.Controls.Add(this.rowCountCaptionLabel);
			this.actionLogPanel.Controls.Add(this.deleteActionLogButton);
			this.actionLogPanel.Controls.Add(this.showActionLogButton);
			this.actionLogPanel.Controls.Add(this.actionUserLabel);
			this.actionLogPanel.Controls.Add(this.actionUserCombo);
			this.actionLogPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.actionLogPanel.Location = new System.Drawing.Point(3, 3);
			this.actionLogPanel.Name = "";
			this.actionLogPanel.Size = new System.Drawing.Size(940, 46);
			this.actionLogPanel.TabIndex = 2;
			// 
			// actionDateLabel
			// 
			this.actionDateLabel.AutoSize = true;
			this.actionDateLabel.Location = new System.Drawing.Point(499, 18);
			this.actionDateLabel.Name = "";
			this.actionDateLabel.Size = new System.Drawing.Size(30, 13);
			this.actionDateLabel.TabIndex = 57;
			this.actionDateLabel.Text = Utilities.DecodeBase64Unicode("RABhAHQAZQA=");
			// 
			// actionDatePicker
			// 
			this.actionDatePicker.CustomFormat = Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=");
			this.actionDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.actionDatePicker.Location = new System.Drawing.Point(604, 14);
			this.actionDatePicker.Name = "";
			this.actionDatePicker.Size = new System.Drawing.Size(87, 20);
			this.actionDatePicker.TabIndex = 56;
			// 
			// actionDateCombo
			// 
			this.actionDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.actionDateCombo.FormattingEnabled = true;
			this.actionDateCombo.Items.AddRange(new object[] {
            Utilities.DecodeBase64Unicode("QQBuAHkA"),
            Utilities.DecodeBase64Unicode("TwBuAA=="),
            Utilities.DecodeBase64Unicode("QgBlAGYAbwByAGUA"),
            Utilities.DecodeBase64Unicode("QQBmAHQAZQByAA==")});
			this.actionDateCombo.Location = new System.Drawing.Point(532, 13);
			this.actionDateCombo.Name = "";
			this.actionDateCombo.Size = new System.Drawing.Size(66, 21);
			this.actionDateCombo.TabIndex = 55;
			this.actionDateCombo.SelectedIndexChanged += new System.EventHandler(this.ActionDateComboChanged);
			// 
			// actionLabel
			// 
			this.actionLabel.AutoSize = true;
			this.actionLabel.Location = new System.Drawing.Point(249, 16);
			this.actionLabel.Name = "";
			this.actionLabel.Size = new System.Drawing.Size(37, 13);
			this.actionLabel.TabIndex = 8;
			this.actionLabel.Text = "";
			// 
			// ActionCombo
			// 
			this.ActionCombo.AutoCompleteCustomSource.AddRange(new string[] {
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBDAHUAcwB0AG8AbQBlAHIA"),
            "",
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAF8ATQBhAHIAawBEAGUAbABlAHQAZQBkAA=="),
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBDAHUAcwB0AG8AbQBlAHIA"),
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBBAGcAZQBuAHQA"),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBBAGcAZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBTAGUAZwBtAGUAbgB0AA=="),
            "",
            "",
            "",
            "",
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBVAHMAZQByAA=="),
            Utilities.DecodeBase64Unicode("QwBoAGEAbgBnAGUAXwBQAGEAcwBzAHcAbwByAGQA"),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBVAHMAZQByAA=="),
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBJAG4AcwBwAGUAYwB0AGkAbwBuAA=="),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBJAG4AcwBwAGUAYwB0AGkAbwBuAA=="),
            Utilities.DecodeBase64Unicode("UwBjAGEAbgBfAEQAbwBjAHUAbQBlAG4AdAA="),
            Utilities.DecodeBase64Unicode("QgByAG8AdwBzAGUAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAE0AYQByAGsARABlAGwAZQB0AGUAZAA="),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBNAGEAcgBrAEQAZQBsAGUAdABlAGQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAEQAZQBsAGUAdABlAGQA"),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBEAGUAbABlAHQAZQBkAA=="),
            Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBfAEQAbwBjAHUAbQBlAG4AdAA="),
            Utilities.DecodeBase64Unicode("UgBlAGoAZQBjAHQAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAFIAZQBzAHQAbwByAGUAZAA="),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBSAGUAcwB0AG8AcgBlAGQA"),
            Utilities.DecodeBase64Unicode("QwB1AHQAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("UABhAHMAdABlAF8ARABvAGMAdQBtAGUAbgB0AA=="),
            "",
            Utilities.DecodeBase64Unicode("RQB4AHQAcgBhAGMAdABlAGQAXwBQAGEAZwBlAHMA"),
            Utilities.DecodeBase64Unicode("UwBhAHYAZQBkAEEAcwBQAEQARgA="),
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("RQB4AHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            "",
            Utilities.DecodeBase64Unicode("UABhAHMAcwB3AG8AcgBkAF8AUAXvQY7TfPAwPEZUbQJkNNFO"),
            Utilities.DecodeBase64Unicode("UgBlAHMAdABvAHIAZQBfAFMAdAByAHUAYwB0AHUAcgBlAA=="),
            Utilities.DecodeBase64Unicode("QQBjAGMAZQBzAHMAXwBSAGUAcwB0AHIAaQBjAHQAaQBvAG4A")});
			this.ActionCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ActionCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.ActionCombo.FormattingEnabled = true;
			this.ActionCombo.Items.AddRange(new object[] {
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBDAHUAcwB0AG8AbQBlAHIA"),
            "",
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAF8ATQBhAHIAawBEAGUAbABlAHQAZQBkAA=="),
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBDAHUAcwB0AG8AbQBlAHIA"),
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBBAGcAZQBuAHQA"),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBBAGcAZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBTAGUAZwBtAGUAbgB0AA=="),
            "",
            "",
            "",
            "",
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBVAHMAZQByAA=="),
            Utilities.DecodeBase64Unicode("QwBoAGEAbgBnAGUAXwBQAGEAcwBzAHcAbwByAGQA"),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBVAHMAZQByAA=="),
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBJAG4AcwBwAGUAYwB0AGkAbwBuAA=="),
            "",
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBJAG4AcwBwAGUAYwB0AGkAbwBuAA=="),
            Utilities.DecodeBase64Unicode("UwBjAGEAbgBfAEQAbwBjAHUAbQBlAG4AdAA="),
            Utilities.DecodeBase64Unicode("QgByAG8AdwBzAGUAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAE0AYQByAGsARABlAGwAZQB0AGUAZAA="),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBNAGEAcgBrAEQAZQBsAGUAdABlAGQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAEQAZQBsAGUAdABlAGQA"),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBEAGUAbABlAHQAZQBkAA=="),
            Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBfAEQAbwBjAHUAbQBlAG4AdAA="),
            Utilities.DecodeBase64Unicode("UgBlAGoAZQBjAHQAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAbwBjAHUAbQBlAG4AdABfAFIAZQBzAHQAbwByAGUAZAA="),
            Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABEAG8AYwB1AG0AZQBuAHQAXwBSAGUAcwB0AG8AcgBlAGQA"),
            Utilities.DecodeBase64Unicode("QwB1AHQAXwBEAG8AYwB1AG0AZQBuAHQA"),
            Utilities.DecodeBase64Unicode("UABhAHMAdABlAF8ARABvAGMAdQBtAGUAbgB0AA=="),
            "",
            Utilities.DecodeBase64Unicode("RQB4AHQAcgBhAGMAdABlAGQAXwBQAGEAZwBlAHMA"),
            Utilities.DecodeBase64Unicode("UwBhAHYAZQBkAEEAcwBQAEQARgA="),
            "",
            Utilities.DecodeBase64Unicode("QQBkAGQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("RQB4AHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            Utilities.DecodeBase64Unicode("SQBtAHAAbwByAHQAXwBTAHQAcgB1AGMAdAB1AHIAZQA="),
            "",
            Utilities.DecodeBase64Unicode("UABhAHMAcwB3AG8AcgBkAF8AUAXvQY7TfPAwPEZUbQJkNNFO"),
            Utilities.DecodeBase64Unicode("UgBlAHMAdABvAHIAZQBfAFMAdAByAHUAYwB0AHUAcgBlAA=="),
            Utilities.DecodeBase64Unicode("QQBjAGMAZQBzAHMAXwBSAGUAcwB0AHIAaQBjAHQAaQBvAG4A")});
			this.ActionCombo.Location = new System.Drawing.Point(288, 13);
			this.ActionCombo.Name = "";
			this.ActionCombo.Size = new System.Drawing.Size(200, 21);
			this.ActionCombo.TabIndex = 7;
			this.ActionCombo.SelectedIndexChanged += new System.EventHandler(this.ActionComboChanged);
			// 
			// actionLogCountLabel
			// 
			this.actionLogCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.actionLogCountLabel.AutoSize = true;
			this.actionLogCountLabel.ForeColor = System.Drawing.Color.Blue;
			this.actionLogCountLabel.Location = new System.Drawing.Point(910, 18);
			this.actionLogCountLabel.Name = "";
			this.actionLogCountLabel.Size = new System.Drawing.Size(0, 13);
			this.actionLogCountLabel.TabIndex = 6;
			// 
			// rowCountCaptionLabel
			// 
			this.rowCountCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rowCountCaptionLabel.AutoSize = true;
			this.rowCountCaptionLabel.ForeColor = System.Drawing.Color.Blue;
			this.rowCountCaptionLabel.Location = new System.Drawing.Point(866, 17);
			this.rowCountCaptionLabel.Name = "";
			this.rowCountCaptionLabel.Size = new System.Drawing.Size(41, 13);
			this.rowCountCaptionLabel.TabIndex = 5;
			this.rowCountCaptionLabel.Text = "";
			// 
			// deleteActionLogButton
			// 
			this.deleteActionLogButton.Location = new System.Drawing.Point(777, 11);
			this.deleteActionLogButton.Name = "";
			this.deleteActionLogButton.Size = new System.Drawing.Size(75, 23);
			this.deleteActionLogButton.TabIndex = 3;
			this.deleteActionLogButton.Text = Utilities.DecodeBase64Unicode("JgBEAGUAbABlAHQAZQA=");
			this.deleteActionLogButton.UseVisualStyleBackColor = true;
			this.deleteActionLogButton.Click += new System.EventHandler(this.DeleteSelectedLogs);
			// 
			// showActionLogButton
			// 
			this.showActionLogButton.Location = new System.Drawing.Point(696, 11);
			this.showActionLogButton.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBoAG8AdwBBAGMAdABpAG8AbgBMAG8AZwA=");
			this.showActionLogButton.Size = new System.Drawing.Size(75, 23);
			this.showActionLogButton.TabIndex = 2;
			this.showActionLogButton.Text = "";
			this.showActionLogButton.UseVisualStyleBackColor = true;
			this.showActionLogButton.Click += new System.EventHandler(this.SearchActionLog);
			// 
			// actionUserLabel
			// 
			this.actionUserLabel.AutoSize = true;
			this.actionUserLabel.Location = new System.Drawing.Point(3, 16);
			this.actionUserLabel.Name = "";
			this.actionUserLabel.Size = new System.Drawing.Size(34, 13);
			this.actionUserLabel.TabIndex = 1;
			this.actionUserLabel.Text = Utilities.DecodeBase64Unicode("VQBzAGUAcgBzAA==");
			// 
			// actionUserCombo
			// 
			this.actionUserCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.actionUserCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.actionUserCombo.FormattingEnabled = true;
			this.actionUserCombo.Location = new System.Drawing.Point(41, 13);
			this.actionUserCombo.Name = "";
			this.actionUserCombo.Size = new System.Drawing.Size(200, 21);
			this.actionUserCombo.TabIndex = 0;
			this.actionUserCombo.SelectedIndexChanged += new System.EventHandler(this.ActionUserComboChanged);
			// 
			// rejectedContextMenu
			// 
			this.rejectedContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewNotesMenuItem});
			this.rejectedContextMenu.Name = Utilities.DecodeBase64Unicode("YwBtAHMAXwBWAGkAZQB3AE4AbwB0AGUAcwA=");
			this.rejectedContextMenu.Size = new System.Drawing.Size(139, 26);
			// 
			// viewNotesMenuItem
			// 
			this.viewNotesMenuItem.Name = "";
			this.viewNotesMenuItem.Size = new System.Drawing.Size(138, 22);
			this.viewNotesMenuItem.Text = Utilities.DecodeBase64Unicode("VgBpAGUAdwAgAE4AbwB0AGUAcwA=");
			this.viewNotesMenuItem.Click += new System.EventHandler(this.OpenNotes);
			// 
			// Administration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(954, 746);
			this.Controls.Add(this.adminTabs);
			this.Name = Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA==");
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA==");
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Activated += new System.EventHandler(this.MaximizeOnActivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.inspectionTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.inspectionGrid)).EndInit();
			this.inspectionTopPanel.ResumeLayout(false);
			this.inspectionTopPanel.PerformLayout();
			this.dateRangeGroupBox.ResumeLayout(false);
			this.dateRangeGroupBox.PerformLayout();
			this.structureTab.ResumeLayout(false);
			this.structurePanel.ResumeLayout(false);
			this.structurePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.structureListGrid)).EndInit();
			this.structureListContextMenu.ResumeLayout(false);
			this.usersTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UserGrid)).EndInit();
			this.formPanel.ResumeLayout(false);
			this.formPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchNoteIcon)).EndInit();
			this.userContextMenu.ResumeLayout(false);
			this.adminTabs.ResumeLayout(false);
			this.otherTab.ResumeLayout(false);
			this.accessGroupBox.ResumeLayout(false);
			this.accessGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.accessLimitUpDown)).EndInit();
			this.displayGroupBox.ResumeLayout(false);
			this.displayGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recordLimitUpDown)).EndInit();
			this.smtpGroupBox.ResumeLayout(false);
			this.smtpGroupBox.PerformLayout();
			this.protectionTab.ResumeLayout(false);
			this.protectionTabs.ResumeLayout(false);
			this.readOnlyTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.readOnlyGrid)).EndInit();
			this.readOnlyPanel.ResumeLayout(false);
			this.readOnlyPanel.PerformLayout();
			this.passwordTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.passwordGrid)).EndInit();
			this.passwordPanel.ResumeLayout(false);
			this.passwordPanel.PerformLayout();
			this.restrictionTab.ResumeLayout(false);
			this.restrictionPanel.ResumeLayout(false);
			this.restrictionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.restrictionGrid)).EndInit();
			this.deletedTab.ResumeLayout(false);
			this.deletedSplitContainer.Panel1.ResumeLayout(false);
			this.deletedSplitContainer.Panel2.ResumeLayout(false);
			this.deletedSplitContainer.ResumeLayout(false);
			this.deletedCustomerTabs.ResumeLayout(false);
			this.customersTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deletedCustomerGrid)).EndInit();
			this.customersPanel.ResumeLayout(false);
			this.customerDocumentTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deletedCustomerDocumentGrid)).EndInit();
			this.customerDocumentPanel.ResumeLayout(false);
			this.customerDocumentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.customerDocumentNoteIcon)).EndInit();
			this.generalTabs.ResumeLayout(false);
			this.generalStructureTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deletedStructureGrid)).EndInit();
			this.generalStructurePanel.ResumeLayout(false);
			this.generalStructurePanel.PerformLayout();
			this.generalDocumentTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deletedGeneralDocumentGrid)).EndInit();
			this.generalDocumentPanel.ResumeLayout(false);
			this.generalDocumentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.generalDocumentNoteIcon)).EndInit();
			this.rejectedTab.ResumeLayout(false);
			this.rejectedSplitContainer.Panel1.ResumeLayout(false);
			this.rejectedSplitContainer.Panel2.ResumeLayout(false);
			this.rejectedSplitContainer.ResumeLayout(false);
			this.rejectedCustomerGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rejectedCustomerDocumentGrid)).EndInit();
			this.rejectedCustomerPanel.ResumeLayout(false);
			this.rejectedCustomerPanel.PerformLayout();
			this.rejectedGeneralGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rejectedGeneralDocumentGrid)).EndInit();
			this.rejectedGeneralPanel.ResumeLayout(false);
			this.rejectedGeneralPanel.PerformLayout();
			this.actionLogTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionLogGrid)).EndInit();
			this.actionLogPanel.ResumeLayout(false);
			this.actionLogPanel.PerformLayout();
			this.rejectedContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
