/*
 * Holds the state of a Windows Forms window that pairs a tree of structures with a buffered list
 * of documents, along with context menus, a clipboard list, background worker, threads and five
 * polling timers. Document, customer, structure, general-structure and general-document each get a
 * repository object and a pair of version counters, all starting at zero. The constructor builds
 * the controls, and Dispose releases the components container before handing off to the base form.
 */
namespace KYC
{
    using ICSharpCode.SharpZipLib.Zip;
    using KYC;
    using KYC.Properties;
    using Microsoft.Win32;
    using Refresh;
    using StructRefreshData;
    using simOCR;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;

    public partial class Structure : Form
    {
        private SplitContainer mainSplitter;
        private Panel searchPanel;
        private Panel listPanel;
        private IContainer components = null;
        private ImageList iconImages;
        private ContextMenuStrip structureContextMenu;
        private ToolStripMenuItem editMenuItem;
        private ToolStripMenuItem browseDocumentMenuItem;
        private ToolStripSeparator firstSeparator;
        private ToolStripMenuItem addStructureMenuItem;
        private ToolStripMenuItem addDocumentMenuItem;
        private ToolStripSeparator middleSeparator;
        private ToolStripMenuItem deleteItem;
        private ToolStripSeparator bottomSeparator;
        private ToolStripMenuItem exportStructureMenuItem;
        private OpenFileDialog openFileDialog;
        private FolderBrowserDialog folderBrowser;
        private ToolStripMenuItem addCustomerMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem addStructureMenuItem2;
        /// <summary>
        /// rootNode starts as an empty TreeNode, while rootNode2 starts null, so code reading
        /// rootNode2 must allow for null until it is assigned.
        /// </summary>
        private TreeNode rootNode = new TreeNode();
        private bool canMoveNodes = false;
        /// <summary>
        /// Starts empty; clipboardSource starts at 0 beside it.
        /// </summary>
        private ArrayList clipboardItems = new ArrayList();
        private TextBox searchTextBox;
        private Label customerLabel;
        private ToolStripMenuItem importStructureMenuItem;
        private ContextMenuStrip documentContextMenu;
        private ToolStripMenuItem copyItem;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem markUnsetMenuItem;
        private ToolStripMenuItem markCompletedMenuItem;
        private TreeNode rootNode2 = null;
        private long customerCode = 0L;
        /// <summary>
        /// Each feed pairs a current and a latest version counter, both 0 at construction, so the
        /// two match until one of them is updated.
        /// </summary>
        private long documentFeedVersion = 0L;
        private long latestDocumentVersion = 0L;
        private DocumentRefreshRepository documentFeed = new DocumentRefreshRepository();
        private Label documentCountLabel;
        private Label LoadingLabel;
        private BackgroundWorker backgroundWorker;
        private BufferedListView documentListView;
        private ColumnHeader documentNameColumn;
        private ColumnHeader creationDateColumn;
        private ColumnHeader dateColumn;
        private ColumnHeader notesColumn;
        private BufferedTreeView structureTree;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so handlers that touch these controls must marshal back to the UI thread.
        /// </summary>
        private System.Timers.Timer documentPollTimer;
        private System.Timers.Timer customerPollTimer;
        private System.Timers.Timer structurePollTimer;
        private System.Timers.Timer genRefreshPollTimer;
        private System.Timers.Timer genDocPollTimer;
        /// <summary>
        /// Two separate threads for document and customer loading, held beside the
        /// BackgroundWorker.
        /// </summary>
        private Thread documentLoadThread;
        private Thread customerLoadThread;
        private long customerFeedVersion = 0L;
        private long latestCustomerVersion = 0L;
        private RefreshRepository customerFeed = new RefreshRepository();
        private long structureFeedVersion = 0L;
        private long latestStructureVersion = 0L;
        private RefreshCodeQuery structureFeed = new RefreshCodeQuery();
        private long latestGeneralStructureVersion = 0L;
        private long latestGeneralDocumentVersion = 0L;
        private GeneralRefreshRepository generalStructureFeed = new GeneralRefreshRepository();
        private long generalStructureFeedVersion = 0L;
        private long generalDocumentFeedVersion = 0L;
        private GeneralDocumentRefreshRepository generalDocumentFeed = new GeneralDocumentRefreshRepository();
        /// <summary>
        /// Starts with no current row and an empty DataTable that has no columns yet.
        /// </summary>
        private DataRow currentDocumentRow = null;
        private DataTable currentDocuments = new DataTable();
        private int clipboardSource = 0;
        private ToolStripMenuItem markPendingMenuItem;
        private ToolStripMenuItem markReadonlyMenuItem;
        private ToolStripMenuItem passwordProtectMenuItem;
        private ToolStripMenuItem accessProtectionMenuItem;
        private ToolStripMenuItem restrictedMenuItem;

        /// <summary>
        /// Field initializers run before this body, so the repositories and empty collections
        /// already exist when InitializeComponent is called.
        /// </summary>
        public Structure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it is not null;
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
