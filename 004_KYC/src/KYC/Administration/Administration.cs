using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using IEvolution2;
using ActionLogging;
namespace KYC.Administration
{
	/// <summary>
	/// Summary description for Administration.
	/// </summary>
	public partial class Administration : System.Windows.Forms.Form
	{
		/// <summary>
		/// The control fields below have no initializers and are null until they are assigned.
		/// </summary>
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel1;
		private DataGridView dataGridView1;
		private Button button1;
		private Button button2;
		private Button button3;
		private TextBox textBox1;
		private Label label1;
		private TextBox textBox2;
		private Label label2;
		private TabPage tabPage3;
		private DataGridView dataGridView2;
		private Panel panel2;
		private CheckBox checkBox1;
		private TextBox textBox3;
		private Label label3;
		private Button button4;
		private Button button5;
		private Button button6;
		private CheckBox checkBox2;
		private TextBox textBox4;
		private Label label4;
		private TextBox textBox5;
		private Label label5;
		private TextBox textBox6;
		private Label label6;
		private TextBox textBox7;
		private Label label7;
		private TextBox textBox8;
		private Label label8;
		private TextBox textBox9;
		private Label label9;
		private TextBox textBox10;
		private Label label10;
		private TextBox textBox11;
		private Label label11;
		private TextBox textBox12;
		private Label label12;
		private TabControl tabControl1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private Label label13;
		private PictureBox pictureBox1;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem toolStripMenuItem4;
		private TabPage tabPage4;
		private GroupBox groupBox1;
		private TextBox textBox13;
		private Label label14;
		private TextBox textBox14;
		private Label label15;
		private TextBox textBox15;
		private Label label16;
		private TextBox textBox16;
		private Label label17;
		private TextBox textBox17;
		private Label label18;
		private CheckBox checkBox3;
		private Button button7;
		private Panel panel3;
		private Button button8;
		private Button button9;
		private Button button10;
		private TextBox textBox18;
		private Label label19;
		private DateTimePicker dateTimePicker1;
		private Label label20;
		private CheckedListBox checkedListBox1;
		private Label label21;
		private CheckedListBox checkedListBox2;
		private DataGridView dataGridView3;
		private GroupBox groupBox2;
		private Label label22;
		private Button button11;
		private Panel panel4;
		private Panel panel5;
		private GroupBox groupBox3;
		private NumericUpDown numericUpDown1;
		private Button button12;
		private Label label23;
		private NumericUpDown numericUpDown2;
		private Label label24;
		private DateTimePicker dateTimePicker2;
		private Label label25;
		private GroupBox groupBox4;
		private DateTimePicker dateTimePicker3;
		private Label label26;
		private CheckBox checkBox4;
		private Label label27;
		private ComboBox comboBox1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private TabPage tabPage5;
		private TabControl tabControl2;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private TabPage tabPage8;
		private DataGridView dataGridView4;
		private CheckedListBox checkedListBox3;
		private Button button13;
		private Button button14;
		private Panel panel6;
		private Button button15;
		private Button button16;
		private CheckBox checkBox5;
		private DataGridView dataGridView5;
		private DataGridView dataGridView6;
		private Panel panel7;
		private CheckBox checkBox6;
		private Button button17;
		private TabPage tabPage9;
		private TabPage tabPage10;
		private SplitContainer splitContainer1;
		private GroupBox groupBox5;
		private Panel panel8;
		private Label label28;
		private TextBox textBox19;
		private Button button18;
		private Button button19;
		private Button button20;
		private Label label29;
		private ComboBox comboBox2;
		private GroupBox groupBox6;
		private Panel panel9;
		private Label label30;
		private TextBox textBox20;
		private Button button21;
		private Button button22;
		private SplitContainer splitContainer2;
		private TabControl tabControl3;
		private TabPage tabPage11;
		private TabPage tabPage12;
		private Panel panel10;
		private Button button23;
		private Button button24;
		private Panel panel11;
		private Button button25;
		private Button button26;
		private PictureBox pictureBox2;
		private Label label31;
		private TabPage tabPage13;
		private Panel panel12;
		private Button button27;
		private Button button28;
		private Label label32;
		private ComboBox comboBox3;
		private TabControl tabControl4;
		private TabPage tabPage14;
		private Panel panel13;
		private PictureBox pictureBox3;
		private Label label33;
		private Button button29;
		private Button button30;
		private Button button31;
		private Label label34;
		private ComboBox comboBox4;
		private TabPage tabPage15;
		private Panel panel14;
		private Button button32;
		private Button button33;
		private DateTimePicker dateTimePicker4;
		private ComboBox comboBox5;
		private Label label35;
		private DateTimePicker dateTimePicker5;
		private ComboBox comboBox6;
		private Label label36;
		private Button button34;
		private DateTimePicker dateTimePicker6;
		private ComboBox comboBox7;
		private Label label37;
		private Button button35;
		private DataGridView dataGridView7;
		private DataGridView dataGridView8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridView dataGridView9;
		private DataGridView dataGridView10;
		private DataGridView dataGridView11;
		private DataGridView dataGridView12;
		private DateTimePicker dateTimePicker7;
		private ComboBox comboBox8;
		private Label label38;
		private DataGridView dataGridView13;
		private Label label39;
		private Label label40;
		private TextBox textBox21;
		private Label label41;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private Label label42;
		private Label label43;
		private Label label44;
		private Label label45;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
		private Label label46;
		private Panel panel15;
		private Label label47;
		private DateTimePicker dateTimePicker8;
		private ComboBox comboBox9;
		private Label label48;
		private ComboBox comboBox10;
		private ContextMenuStrip contextMenuStrip3;
		private ToolStripMenuItem toolStripMenuItem5;
		private string stateText1;
		private string stateText2;
		/// <summary>
		/// Container for components that are disposed along with the form. Dispose allows for it
		/// still being null.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// The three flags are set to false explicitly, which is also the default for bool.
		/// </summary>
		private bool stateFlag1 = false;
		private bool stateFlag2 = false;
		private bool stateFlag3 = false;
		/// <summary>
		/// list1 and list2 start as empty ArrayLists rather than null. They are untyped, so items
		/// read back from them need a cast.
		/// </summary>
		private System.Collections.ArrayList list1 = new System.Collections.ArrayList();
		/// <summary>
		/// One logger is created per form instance. Field initializers run before the constructor
		/// body, so the logger already exists when InitializeComponent is called.
		/// </summary>
		private ActionLogger actionLogger = new ActionLogger();
		/// <summary>
		/// stateText3 to stateText6 start as empty strings, but stateText1 and stateText2 have no
		/// initializer and start as null. Code that reads them must allow for that difference.
		/// </summary>
		private string stateText3 = "";
		private string stateText4 = "";
		private string stateText5 = "";
		private string stateText6 = "";
		private System.Collections.ArrayList list2 = new System.Collections.ArrayList();
		public Administration()
		{
			// InitializeComponent must stay the first call here. The control fields have no
			// initializers and stay null until assigned, so any code that reaches them earlier
			// would throw.
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when this is reached from a finalizer. Managed objects such as
			// components may already have been finalized by then, so they are touched only when
			// disposing is true.
			if( disposing )
			{
				// components starts as null, so this check keeps Dispose from throwing
				// NullReferenceException on a form whose container was never assigned.
				if( components != null )
				{
					components.Dispose();
				}
			}
			// base.Dispose runs whether or not disposing is true, so the Form base always releases
			// its own resources. Calling it last means components is disposed before the base
			// tears down the form.
			base.Dispose( disposing );
		}
	}
}
