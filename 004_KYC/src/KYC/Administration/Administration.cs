/*
 * Declares the controls of a Windows Forms administration window, mostly tab pages, data grids,
 * text boxes, buttons and check boxes, together with the constructor and disposal code that bound
 * their lifetime. Control flow is short: the constructor calls InitializeComponent and nothing
 * else, and Dispose later releases the shared components container before handing off to the base
 * Form. Every control field is private, so only members of this class can reach the controls.
 * State shared between construction and teardown is limited to the components field.
 */
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
namespace KYC.Administration
{
	/// <summary>
	/// Summary description for Administration.
	/// </summary>
	public partial class Administration : System.Windows.Forms.Form
	{
		/// <summary>
		/// All control fields are reference types with no initializer, so each one reads as null
		/// until something assigns it; code that touches a control must run after that assignment.
		/// </summary>
		private TabPage inspectionTab;
		private TabPage structureTab;
		private Panel inspectionBottomPanel;
		private DataGridView inspectionGrid;
		private Button deleteInspectionButton;
		private Button saveInspectionButton;
		private Button cancelInspectionButton;
		private TextBox inspectionNameTextBox;
		private Label inspectionNameLabel;
		private TextBox machineTextBox;
		private Label byWhomLabel;
		private TabPage usersTab;
		private DataGridView structureListGrid;
		private Panel inspectionTopPanel;
		private CheckBox userCheckBox;
		private TextBox structureDescriptionTextBox;
		private Label inspectionDateLabel;
		private Button cancelStructureButton;
		private Button deleteStructureButton;
		private Button saveStructureButton;
		private CheckBox searchAllCheckBox;
		private TextBox structureNameTextBox;
		private Label toLabel;
		private TextBox searchTextBox;
		private Label fromLabel;
		private TextBox addressTextBox;
		private Label ipAddressLabel;
		private TextBox contactNoTextBox;
		private Label selectUsersLabel;
		private TextBox emailTextBox;
		private Label selectStructureLabel;
		private TextBox confirmPasswordTextBox;
		private Label structureDescriptionLabel;
		private TextBox passwordTextBox;
		private Label structureNameLabel;
		private TextBox loginNameTextBox;
		private Label searchNoteLabel;
		private TextBox displayNameTextBox;
		private Label searchLabel;
		/// <summary>
		/// This is one of four TabControl fields, next to protectionTabs, deletedCustomerTabs and
		/// generalTabs. Grouping into tabs therefore happens at more than one level rather than on
		/// a single strip.
		/// </summary>
		private TabControl adminTabs;
		/// <summary>
		/// The context menu strips and their menu items are separate fields. Code can therefore
		/// reach a single item, for example to enable or hide it, without searching the strip's
		/// Items collection.
		/// </summary>
		private ContextMenuStrip structureListContextMenu;
		private ToolStripMenuItem deleteStructureMenuItem;
		private ToolStripMenuItem editUserMenuItem;
		private ToolStripMenuItem deleteUserMenuItem;
		private Label addressLabel;
		private PictureBox searchNoteIcon;
		private ContextMenuStrip userContextMenu;
		private ToolStripMenuItem accessRightsMenuItem;
		private TabPage otherTab;
		private GroupBox dateRangeGroupBox;
		private TextBox lastNameTextBox;
		private Label contactNoLabel;
		private TextBox firstNameTextBox;
		private Label emailLabel;
		private TextBox smtpPortTextBox;
		private Label confirmPasswordLabel;
		private TextBox smtpPasswordTextBox;
		private Label passwordLabel;
		private TextBox smtpUserNameTextBox;
		private Label loginNameLabel;
		private CheckBox activeCheckBox;
		private Button cancelUserButton;
		private Panel structurePanel;
		private Button deleteUserButton;
		private Button saveUserButton;
		private Button saveAccessButton;
		private TextBox smtpServerTextBox;
		private Label displayNameLabel;
		private DateTimePicker changeDatePicker;
		private Label lastNameLabel;
		private CheckedListBox usersCheckedList;
		private Label firstNameLabel;
		private CheckedListBox structuresCheckedList;
		private DataGridView UserGrid;
		private GroupBox accessGroupBox;
		private Label accessLimitLabel;
		private Button saveDisplayButton;
		private Panel usersBottomPanel;
		private Panel formPanel;
		private GroupBox displayGroupBox;
		private NumericUpDown accessLimitUpDown;
		private Button saveSmtpButton;
		private Label recordLimitLabel;
		private NumericUpDown recordLimitUpDown;
		private Label smtpPortLabel;
		private DateTimePicker startDatePicker;
		private Label smtpPasswordLabel;
		private GroupBox smtpGroupBox;
		private DateTimePicker endDatePicker;
		private Label smtpUserNameLabel;
		private CheckBox smtpSslCheckBox;
		private Label smtpServerLabel;
		private ComboBox userComboBox;
		private RadioButton noRadioButton;
		private RadioButton yesRadioButton;
		private RadioButton allRadioButton;
		private TabPage protectionTab;
		/// <summary>
		/// This is a second TabControl that holds the readOnlyTab, passwordTab and restrictionTab
		/// pages, separate from the top-level adminTabs control.
		/// </summary>
		private TabControl protectionTabs;
		private TabPage readOnlyTab;
		private TabPage passwordTab;
		private TabPage restrictionTab;
		private DataGridView readOnlyGrid;
		private CheckedListBox allowedUsersList;
		private Button removeReadOnlyButton;
		private Button changePasswordButton;
		private Panel readOnlyPanel;
		private Button removePasswordButton;
		private Button saveRestrictionButton;
		private CheckBox readOnlySelectAllCheckBox;
		private DataGridView passwordGrid;
		private DataGridView restrictionGrid;
		private Panel passwordPanel;
		private CheckBox passwordSelectAllCheckBox;
		private Button removeRestrictionButton;
		private TabPage deletedTab;
		private TabPage customersTab;
		/// <summary>
		/// SplitContainer fields divide a tab into two resizable panels. deletedSplitContainer and
		/// rejectedSplitContainer each keep their own splitter position.
		/// </summary>
		private SplitContainer deletedSplitContainer;
		private GroupBox rejectedCustomerGroupBox;
		private Panel restrictionPanel;
		private Label smtpFromLabel;
		private TextBox smtpFromTextBox;
		private Button restoreCustomerButton;
		private Button deleteCustomerButton;
		private Button restoreCustomerDocumentButton;
		private Label readOnlyCountLabel;
		private ComboBox deletedCustomerDocumentDateCombo;
		private GroupBox rejectedGeneralGroupBox;
		private Panel customersPanel;
		private Label readOnlyCountCaptionLabel;
		private TextBox rejectedCustomerRemarksTextBox;
		private Button deleteCustomerDocumentButton;
		private Button showCustomerDocumentButton;
		private SplitContainer rejectedSplitContainer;
		private TabControl deletedCustomerTabs;
		private TabPage customerDocumentTab;
		private TabPage generalStructureTab;
		private Panel customerDocumentPanel;
		private Button showGeneralStructureButton;
		private Button restoreGeneralStructureButton;
		private Panel generalStructurePanel;
		private Button deleteGeneralStructureButton;
		private Button showGeneralDocumentButton;
		private PictureBox customerDocumentNoteIcon;
		private Label passwordCountLabel;
		private TabPage generalDocumentTab;
		private Panel generalDocumentPanel;
		private Button restoreGeneralDocumentButton;
		private Button deleteGeneralDocumentButton;
		private Label countCaptionLabel;
		private ComboBox customerComboBox;
		private TabControl generalTabs;
		private TabPage rejectedTab;
		private Panel rejectedCustomerPanel;
		private PictureBox generalDocumentNoteIcon;
		private Label allowedUsersLabel;
		private Button approveCustomerDocumentButton;
		private Button deleteRejectedCustomerButton;
		private Button showRejectedCustomerButton;
		private Label customerDocumentDeletedLabel;
		private ComboBox deletedStructureDateCombo;
		private TabPage actionLogTab;
		private Panel rejectedGeneralPanel;
		private Button approveGeneralDocumentButton;
		private Button deleteRejectedGeneralButton;
		private DateTimePicker deletedCustomerDocumentDatePicker;
		private ComboBox deletedGeneralDocumentDateCombo;
		private Label customerDocumentNoteLabel;
		private DateTimePicker deletedStructureDatePicker;
		private ComboBox rejectedCustomerDateCombo;
		private Label customerLabel;
		private Button deleteActionLogButton;
		private DateTimePicker deletedGeneralDocumentDatePicker;
		private ComboBox rejectedCustomerComboBox;
		private Label generalStructureDeletedLabel;
		private Button showActionLogButton;
		private DataGridView deletedCustomerGrid;
		private DataGridView deletedCustomerDocumentGrid;
		/// <summary>
		/// Grid columns are kept as typed fields rather than being looked up by index or name
		/// string. Reordering columns in a grid then does not change which column these fields
		/// refer to.
		/// </summary>
		private DataGridViewTextBoxColumn readOnlyNameColumn;
		private DataGridViewTextBoxColumn readOnlyLocationColumn;
		private DataGridViewTextBoxColumn readOnlyCreationDateColumn;
		private DataGridViewTextBoxColumn readOnlyProtectionDateColumn;
		private DataGridViewTextBoxColumn readOnlyProtectedByColumn;
		private DataGridViewTextBoxColumn passwordNameColumn;
		private DataGridViewTextBoxColumn passwordLocationColumn;
		private DataGridViewTextBoxColumn passwordCreationDateColumn;
		private DataGridViewTextBoxColumn passwordProtectionDateColumn;
		private DataGridViewTextBoxColumn passwordProtectedByColumn;
		private DataGridViewTextBoxColumn passwordProtectedColumn;
		private DataGridViewTextBoxColumn restrictionNameColumn;
		private DataGridViewTextBoxColumn restrictionLocationColumn;
		private DataGridView deletedStructureGrid;
		private DataGridView deletedGeneralDocumentGrid;
		private DataGridView rejectedCustomerDocumentGrid;
		private DataGridView rejectedGeneralDocumentGrid;
		private DateTimePicker rejectedCustomerDatePicker;
		private ComboBox actionDateCombo;
		private Label generalDocumentDeletedLabel;
		private DataGridView ActionLogGrid;
		private Label generalDocumentNoteLabel;
		private Label rejectedDateLabel;
		private TextBox remarksTextBox;
		private Label rejectedNoteLabel;
		/// <summary>
		/// This check box column, like passwordCheckColumn and restrictionCheckColumn, is typed
		/// DataGridViewCheckBoxColumn. Its cells hold check state rather than text, unlike the
		/// surrounding text box columns.
		/// </summary>
		private DataGridViewCheckBoxColumn readOnlyCheckColumn;
		private DataGridViewTextBoxColumn restrictionCreationDateColumn;
		private DataGridViewTextBoxColumn restrictionProtectionDateColumn;
		private DataGridViewTextBoxColumn restrictionProtectedByColumn;
		private DataGridViewTextBoxColumn restrictionProtectedColumn;
		private DataGridViewTextBoxColumn customerIdColumn;
		private Label rejectedCustomerLabel;
		private Label remarksLabel;
		private Label actionDateLabel;
		private Label actionLabel;
		private DataGridViewCheckBoxColumn passwordCheckColumn;
		private DataGridViewTextBoxColumn customerNameColumn;
		private DataGridViewTextBoxColumn customerCodeColumn;
		private DataGridViewTextBoxColumn formNoColumn;
		private DataGridViewTextBoxColumn panNoColumn;
		private DataGridViewTextBoxColumn customerExtraColumn;
		private DataGridViewTextBoxColumn dpIdColumn;
		private DataGridViewCheckBoxColumn restrictionCheckColumn;
		private DataGridViewTextBoxColumn customerOtherColumn;
		private DataGridViewTextBoxColumn cityColumn;
		private DataGridViewTextBoxColumn customerHiddenColumn;
		private DataGridViewTextBoxColumn createdOnColumn;
		private DataGridViewTextBoxColumn createdByColumn;
		private DataGridViewTextBoxColumn statusColumn;
		private Label actionLogCountLabel;
		private Panel actionLogPanel;
		private Label rowCountCaptionLabel;
		private DateTimePicker actionDatePicker;
		private ComboBox ActionCombo;
		private Label actionUserLabel;
		private ComboBox actionUserCombo;
		private ContextMenuStrip rejectedContextMenu;
		private ToolStripMenuItem viewNotesMenuItem;
		/// <summary>
		/// This container holds components that must be disposed along with the form. It starts as
		/// null, and Dispose checks for that before using it.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// The constructor's only step is InitializeComponent. Any setup added here that reads a
		/// control field belongs after that call, because before it the fields still hold null.
		/// </summary>
		public Administration()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// By the standard .NET dispose pattern, disposing is true when disposal is requested
			// explicitly and false when it comes from a finalizer. Managed objects such as the
			// components container are touched only in the true case, because during finalization
			// they may already have been collected.
			if( disposing )
			{
				// This null check keeps Dispose from throwing a NullReferenceException when the
				// components field was never assigned a container.
				if( components != null )
				{
					// Disposing the container disposes each component it holds, so those
					// components release their resources together with the form.
					components.Dispose();
				}
			}
			// The base call is outside both if blocks, so it runs for either value of disposing.
			// It comes last so that the form's own teardown, including its window handle and child
			// controls, happens after the components container has been released.
			base.Dispose( disposing );
		}
	}
}
