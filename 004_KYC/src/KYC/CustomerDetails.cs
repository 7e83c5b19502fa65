/*
 * Lets a user choose pages from a multi-page image viewer and a target folder node in a lazily
 * filled tree, then saves those pages as one TIFF and uploads it to one of three document
 * repositories, picked by docType (0 personal, 1 customer, 2 general). The constructor stores the
 * customer code, page count, current page, viewer and docType. Load then fills the page checklist
 * and a single root node, and BeforeExpand queries child rows only when a node is opened. Save
 * validates the form and starts backgroundWorker1, whose runWorker writes, uploads and removes the
 * pages from the shared viewer. RunWorkerCompleted then rebuilds the checklist from the viewer's
 * remaining pages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using RenviTra.IEvolution;
using PersonalStructures;
using Microsoft.Win32;
using CustomerStructures;
using Session;
using System.Drawing;
using static KYC.StructureAccess;

namespace KYC
{
    /// <summary>
    /// Modal dialog whose state is set once by the constructor and then read by every handler:
    /// StructGenCode, ImpCount, ImpPage, multiImageViewer and docType.
    /// </summary>
    public class CustomerDetails : Form
    {

        #region "Declarations"
        /// <summary>
        /// Image Count
        /// </summary>
        private int ImpCount = 0;
        /// <summary>
        /// Current Page in the PDF 
        /// </summary>
        private int ImpPage = 0;
        /// <summary>
        /// Refrence for the Multiimage viewer used for viewing the document
        /// </summary>
        private IEMulti multiImageViewer = null;
        /// <summary>
        /// CustCode of the Customer To which this document is scanned
        /// </summary>
        private long StructGenCode = 0;
        private System.Windows.Forms.Label label1;
        private TextBox txtname;
        private Button btnCancel;
        private Button btnSave;
        private SplitContainer splitContainer1;
        private CheckedListBox chkList;
        private TreeView tvStructure;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ImageList imageList1;
        private System.Windows.Forms.Label label3;
        private ImageList imageList2;
        /// <summary>
        /// String containing Root Node Name
        /// </summary>
        private string RootNodeName = string.Empty;
        /// <summary>
        /// bool to indicate the completion status of uploading
        /// </summary>
        public bool done = false;
        /// <summary>
        /// Indicates Selected Node Type in TreeView
        /// </summary>
        private int SelectedNodeType = -1;

        /// <summary>
        /// Indicates Selected Node StructureCode in TreeView
        /// </summary>
        private long SelectedNodeID = 0;
        /// <summary>
        /// Stage message that runWorker sets just before it reports progress 1 or 2;
        /// ProgressChanged copies it to label3 for those two values only.
        /// </summary>
        private string strErrorMsg = string.Empty;
        /// <summary>
        /// Indicates the document type, corporate /customer
        /// </summary>
        private int docType = 0;
        /// <summary>
        /// Container that owns the two image lists; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        #endregion
        /// <summary>
        /// InitializeComponent runs first so the controls and event wiring exist before
        /// CustomerDetails_Load reads ImpCount and ImpPage. ImageCount and Curr_Page only seed the
        /// checklist; after a save the checklist is rebuilt from the viewer itself.
        /// </summary>
        public CustomerDetails(long CustCode, int ImageCount, int Curr_Page, IEMulti multi_imageviewer
            , int doctype)
        {
            InitializeComponent();
            StructGenCode = CustCode;
            ImpCount = ImageCount;
            ImpPage = Curr_Page;
            multiImageViewer = multi_imageviewer;
            docType = doctype;

        }
        #region "Buttons"
        /// <summary>
        /// btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so Escape
        /// reaches this same close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Event Handler For the Save Button, here we perform no of validation on the data to the saved
        /// and we publish  it via a new thread which performs the sending of the saved document to the server is 
        /// a non ui thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure, so the user sees one
                // message at a time and the worker is never started with incomplete input.
                if (txtname.Text == "")
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UABsAGUAYQBzAGUAIABzAHAAZQBjAGkAZgB5ACAAdABoAGUAIABuAGEAbQBlACAAZgBvAHIAIAB0AGgAZQAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="),
                            Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtname.Focus();
                    return;
                }
                // This check guarantees runWorker gets at least one checked index, so its 100 /
                // chkcoll.Length division never sees zero.
                if (chkList.CheckedItems.Count == 0)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvACAAcABhAGcAZQAgAHMAZQBsAGUAYwB0AGUAZAAgAGYAbwByACAAZQB4AHQAcgBhAGMAdABpAG8AbgAsACAAUABsAGUAYQBzAGUAIABzAHAAZQBjAGkAZgB5ACAAcABhAGcAZQAvAHMAIAB0AG8AIABlAHgAdAByAGEAYwB0ACAAZgByAG8AbQAgAHQAaABpAHMAIABkAG8AYwB1AG0AZQBuAHQALgA="),
                        Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Level 0 is the root added in Load, so a document can only be filed under a node
                // at least one level down.
                if (tvStructure.SelectedNode == null || tvStructure.SelectedNode.Level == 0)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAGEAIABwAHIAbwBwAGUAcgAgAHMAdAByAHUAYwB1AHQAcgBlACAAdABvACAAZgBpAGwAZQAgAHQAaABlACAAbgBlAHcAIABkAG8AYwB1AG0AZQBuAHQALgA="),
                        Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // For customer documents, level 1 is the single customer node added under the
                // root, so filing must go at least two levels deep.
                if (docType == 1 && tvStructure.SelectedNode.Level == 1)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAGEAIABwAHIAbwBwAGUAcgAgAHMAdAByAHUAYwB1AHQAcgBlACAAdABvACAAZgBpAGwAZQAgAHQAaABlACAAbgBlAHcAIABkAG8AYwB1AG0AZQBuAHQALgA="),
                        Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // SelectedNodeType keeps its initial -1 until tvStructure_AfterSelect has run at
                // least once, so this catches a form where no node was ever selected.
                if (SelectedNodeType == -1)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAGEAIABwAHIAbwBwAGUAcgAgAHMAdAByAHUAYwB1AHQAcgBlACAAdABvACAAZgBpAGwAZQAgAHQAaABlACAAbgBlAHcAIABkAG8AYwB1AG0AZQBuAHQALgA="),
                        Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DialogResult confirmation = MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB5AG8AdQAgAHcAYQBuAHQAIAB0AG8AIABlAHgAdAByAGEAYwB0ACAAcwBlAGwAZQBjAHQAZQBkACAAcABhAGcAZQBzACAAZgByAG8AbQAgAHQAaABlACAAZABvAGMAdQBtAGUAbgB0AD8A"),
                    Utilities.DecodeBase64Unicode(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Save and Cancel are disabled while the worker runs and are enabled again only in
                // backgroundWorker1_RunWorkerCompleted, which blocks a second RunWorkerAsync while
                // the first is busy.
                if (confirmation == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"),
                    Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQBfAEMAbABpAGMAawA="), ex.Message);
            }
        }
        /// <summary>
        /// Runs on the BackgroundWorker thread. It copies the checked pages into one TIFF, writes
        /// it to the temp folder, passes it to the repository chosen by docType, and then deletes
        /// those pages from the shared viewer.
        /// </summary>
        private void runWorker()
        {
            try
            {
                IETIFFHandler tiffWriter = new IETIFFHandler();
                // the dialog's controls are read on the thread that owns them
                string name = "", location = "";
                int[] chkcoll = null;
                Invoke(new MethodInvoker(delegate
                {
                    name = txtname.Text;
                    location = tvStructure.SelectedNode.FullPath;
                    chkcoll = new int[chkList.CheckedIndices.Count];
                    chkList.CheckedIndices.CopyTo(chkcoll, 0);
                }));
                // GetFileName drops any folder part of the typed name, so the file always lands
                // directly in the temp folder. For example, "a\b" becomes "<temp>b.tif".
                string path = System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(name) + ".tif";
                // Each page adds a fixed step to the reported percentage. For example, 3 checked
                // pages give 100 / 3 = 33, so the reports are 33, 66 and 99.
                int repetitionCount = 100 / chkcoll.Length;
                for (int i = 0; i < chkcoll.Length; i++)
                {
                    IEImage img = new IEImage();
                    // chkcoll holds zero-based checklist positions, and these match viewer image
                    // indexes because the checklist has one item per viewer page in order.
                    multiImageViewer.ImageList.CopyTo(chkcoll[i], img);
                    tiffWriter.InsertPage(img, i);
                    img.Dispose();
                    // ReportProgress raises ProgressChanged on the UI thread, where progressBar1
                    // and label3 can be touched.
                    backgroundWorker1.ReportProgress((i + 1) * repetitionCount);
                }
                strErrorMsg = Utilities.DecodeBase64Unicode("");
                // Values 1 and 2 act as stage signals instead of percentages: ProgressChanged then
                // shows strErrorMsg and leaves the bar alone.
                backgroundWorker1.ReportProgress(1);
                tiffWriter.Write(path);
                strErrorMsg = Utilities.DecodeBase64Unicode("");
                backgroundWorker1.ReportProgress(2);

                // documentUnicode comes from AppState's current time stamp, and the same value is
                // passed as the first argument to whichever repository call runs below.
                string documentUnicode = AppState.GetCurrentTimeStamp();
                FileInfo fileInfo = new FileInfo(path);
                // The temp file's creation time is formatted with one fixed pattern and passed as
                // the document date to each of the three repositories.
                DateTime creationtime = fileInfo.CreationTime;
                // Only docType 0, 1 and 2 reach a repository. With any other value the file is
                // still written and the pages are still deleted below.
                if(docType ==0)
                {

                    PersonalDocuments.DocumentRepository uploader = new PersonalDocuments.DocumentRepository();
                    uploader.InsertDocument(documentUnicode, System.IO.Path.GetFileName(path), SelectedNodeID, creationtime.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), path, location);
                }
                else if(docType==1)
                {
                    CustomerDocuments.DocumentRepository uploader = new CustomerDocuments.DocumentRepository();
                    // The customer branch is the only one that passes the customer code
                    // StructGenCode and uses the approval save.
                    uploader.SaveDocumentWithApproval(documentUnicode, StructGenCode, SelectedNodeID, 0, System.IO.Path.GetFileName(path), path, creationtime.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), location);

                }
                else if(docType==2)
                {
                    GeneralDocuments.DocumentRepository uploader = new GeneralDocuments.DocumentRepository();
                    uploader.InsertDocumentFromText(documentUnicode, System.IO.Path.GetFileName(path), path, SelectedNodeID, 
                        creationtime.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), location);
                }
                // the pages leave the viewer once they are stored in their own document
                for (int i = chkcoll.Length; i > 0; i--)
                {
                    // Deleting from the highest index down keeps the lower indexes valid. For
                    // example, with checked indexes {1, 3}, index 3 is removed first and then 1;
                    // going upward would shift page 3 to index 2 before it was reached.
                    multiImageViewer.ImageList.DeleteImage(chkcoll[i - 1]);
                }
                // Successful Completion
                done = true;
            }
            catch (Exception ex)
            {
                // This block runs on the worker thread, so the message box is marshalled to the UI
                // thread with Invoke. Because the exception is handled here, done stays false.
                Invoke(new MethodInvoker(delegate { MessageBox.Show(this, Utilities.DecodeBase64Unicode("RQByAHIAbwByACAAOgAgAA==") + ex.Message, Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            finally
            {
                ;
            }

        }
        #endregion
        /// <summary>
        /// Here is where we generate the tree in which the structures reside
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // ImpPage is 1-based while i is 0-based, so only the current page starts checked.
                // For example, ImpCount 3 and ImpPage 2 gives items 1 to 3 with only item 2
                // checked.
                for (int i = 0; i < ImpCount; i++)
                    if (ImpPage == i + 1)chkList.Items.Add(Utilities.DecodeBase64Unicode("UABhAGcAZQAgAE4AbwAuACAA") + Convert.ToString(i + 1), true);
                    else chkList.Items.Add(Utilities.DecodeBase64Unicode("UABhAGcAZQAgAE4AbwAuACAA") + Convert.ToString(i + 1), false);
                // Each branch adds one root node with a different image index and tag, and gives
                // it one placeholder child so the tree shows an expand glyph before any children
                // are fetched.
                TreeNode tn,tn_tmp;
                if (docType == 0)
                {
                    tn = tvStructure.Nodes.Add(Utilities.DecodeBase64Unicode("MAA="), Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="), 4);
                    // The placeholder's Tag is the same encoded value that RemoveDumyNode compares
                    // against, so BeforeExpand can strip it before the real children are added.
                    tn_tmp = new TreeNode();
                    tn_tmp.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn_tmp.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                    tn.Nodes.Add(tn_tmp);
                    tn.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn.Tag = Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==");
                    
                }
                else if(docType ==1)
                {
                    tn = tvStructure.Nodes.Add(Utilities.DecodeBase64Unicode("MQA="), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"), 0);
                    tn_tmp = new TreeNode();
                    tn_tmp.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn_tmp.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                    tn.Nodes.Add(tn_tmp);
                    tn.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");


                }
                else if(docType ==2)
                {
                    tn = tvStructure.Nodes.Add(Utilities.DecodeBase64Unicode("MAA="), Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="), 5);
                    tn_tmp = new TreeNode();
                    tn_tmp.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn_tmp.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                    tn.Nodes.Add(tn_tmp);
                    tn.Name = Utilities.DecodeBase64Unicode("MAA=");
                    tn.Tag = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
                }

                // RootNodeName is fetched for every docType, but only the docType 1 level-0
                // expansion uses it, as the text of the customer node.
                CustomerData.CustomerDatabase customerDatabase = new CustomerData.CustomerDatabase();
                RootNodeName = customerDatabase.GetCustomerName(StructGenCode);
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"),
                    Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMAXwBMAG8AYQBkAA=="), ex.Message);
            }
        }
        /// <summary>
        /// Runs the upload of the selected pages on the worker thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // All work is delegated to runWorker. Exceptions are caught inside it, so
            // RunWorkerCompleted runs without an error result.
            runWorker();
        }
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Values 1 and 2 are the stage signals sent by runWorker; any other value is a
            // percentage step.
            if (e.ProgressPercentage == 1 || e.ProgressPercentage == 2)
                label3.Text = strErrorMsg;
            else
            {
                progressBar1.Value = e.ProgressPercentage;
                label3.Text = e.ProgressPercentage.ToString() + Utilities.DecodeBase64Unicode("IAAlACAAYwBvAG0AcABsAGUAdABlAGQA");
            }
        }
        /// <summary>
        /// Runs on the UI thread after runWorker returns, whether or not the upload succeeded, and
        /// resets the form for another extraction.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
                label3.Text = "";
                txtname.Text = "";
                chkList.Items.Clear();
                // The viewer's ImageCount already reflects the pages deleted by runWorker, so the
                // new list numbers the remaining pages from 1 with none checked.
                for (int i = 0; i < multiImageViewer.ImageList.ImageCount; i++)
                    chkList.Items.Add(Utilities.DecodeBase64Unicode("UABhAGcAZQAgAE4AbwAuACAA") + Convert.ToString(i + 1), false);
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA"),
                    Utilities.DecodeBase64Unicode("dwBvAHIAawBlAHIAXwBSAHUAbgBXAG8AcgBrAGUAcgBDAG8AbQBwAGwAZQB0AGUAZAA="), ex.Message);
            }
        }
        /// <summary>
        /// Records the node that btnSave_Click validates and that runWorker files under.
        /// Convert.ToInt64 throws if the Name is not numeric text, so every node added to the tree
        /// carries a numeric Name.
        /// </summary>
        private void tvStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Setting SelectedImageIndex to ImageIndex keeps the node's icon the same when it is
            // selected.
            e.Node.SelectedImageIndex = e.Node.ImageIndex;
            SelectedNodeID = Convert.ToInt64(e.Node.Name);
            SelectedNodeType = e.Node.Level;
        }
        private void tvStructure_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.SelectedImageIndex = e.Node.ImageIndex;
        }
        /// <summary>
        /// Fills children only when a node is opened. Each added folder gets its own placeholder
        /// child, so the tree grows one level per expansion.
        /// </summary>
        private void tvStructure_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (docType == 0)
                {
                    // This part is for corporate structure population ... starts..
                    RemoveDumyNode(e.Node);
                    long ParentGenCode = 0;

                    // The root asks for top-level structures with parent code 0; deeper nodes pass
                    // their own numeric Name.
                    if (e.Node.Level == 0)
                        ParentGenCode = 0;
                    else
                        ParentGenCode = Convert.ToInt64(e.Node.Name);
                    PersonalStructureRepository userFolders = new PersonalStructureRepository();
                    DataTable dt = userFolders.FindStructureByUserCode(ParentGenCode);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A row is added only when CheckifNodeExistsinList returns false for
                            // its key, so opening the same node again does not duplicate children.
                            if (!CheckifNodeExistsinList(e.Node, Convert.ToString(dt.Rows[i][0])))
                            {
                                TreeNode tn = e.Node.Nodes.Add(Convert.ToString(dt.Rows[i][0]), Convert.ToString(dt.Rows[i][1]), 1);
                                TreeNode tn_tmp = new TreeNode();
                                tn_tmp.Name = Utilities.DecodeBase64Unicode("MAA=");
                                tn_tmp.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                tn.Nodes.Add(tn_tmp);
                                tn.Tag = Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==");
                                tn.Name = Convert.ToString(dt.Rows[i][0]);
                            }
                        }
                    }
                    // This part is for corporate structure population ... ends..
                }
                else
                {
                    if (docType == 1)     // means customers
                    {
                        // Customer trees have three behaviours: level 0 adds the customer node,
                        // level 1 loads that customer's structures, and deeper levels load child
                        // rows plus document notes.
                        if (e.Node.Level >= 1)
                        {
                            CustomerStructures.CustomerStructureRepository customerFolders = new CustomerStructureRepository();
                            if (e.Node.Level == 1) // A particular Record of that  Level 
                            {
                                // When this query returns no rows, the placeholder is left in
                                // place, so the node keeps its expand glyph.
                                DataTable dt = customerFolders.GetStructuresByCustomer(StructGenCode);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    RemoveDumyNode(e.Node);
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        if (!CheckifNodeExistsinList(e.Node, Convert.ToString(dr[0])))
                                        {
                                            TreeNode tn_tmp1 = new TreeNode();
                                            tn_tmp1.Name = Utilities.DecodeBase64Unicode("MAA=");
                                            tn_tmp1.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                            TreeNode tn_tmp = e.Node.Nodes.Add(Convert.ToString(dr[0]), Convert.ToString(dr[1]), 1);
                                            tn_tmp.Name = Convert.ToString(dr[0]);
                                            tn_tmp.Nodes.Add(tn_tmp1);
                                        }
                                    }
                                }
                            }
                            else //   ElseA General Level
                            {
                                RemoveDumyNode(e.Node);
                                DataTable dt = customerFolders.GetChildCustomers(StructGenCode, Convert.ToInt64(e.Node.Name));
                                if (dt != null && dt.Rows.Count > 0)
                                {

                                    RemoveDumyNode(e.Node);
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        if (!CheckifNodeExistsinList(e.Node, Convert.ToString(dr[0])))
                                        {
                                            TreeNode tn_tmp1 = new TreeNode();
                                            tn_tmp1.Name = Utilities.DecodeBase64Unicode("MAA=");
                                            tn_tmp1.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                            TreeNode tn = e.Node.Nodes.Add(Convert.ToString(dr[0]), Convert.ToString(dr[1]), 1);
                                            tn.Name = Convert.ToString(dr[0]);
                                            tn.Nodes.Add(tn_tmp1);
                                            CustomerData.CustomerDatabase customerData = new CustomerData.CustomerDatabase();
                                            // Notes are looked up by the customer code and the
                                            // opened node's code. They are added as leaves with
                                            // image 2 and no placeholder, so they cannot be
                                            // expanded.
                                            DataTable documentNotes = customerData.GetDocumentNotes(StructGenCode, Convert.ToInt64(e.Node.Name));
                                            if (documentNotes != null && documentNotes.Rows.Count > 0)
                                            {
                                                RemoveDumyNode(e.Node);
                                                foreach (DataRow documentNote in documentNotes.Rows)
                                                {
                                                    if (!CheckifNodeExistsinList(e.Node, Convert.ToString(documentNote[0])))
                                                    {
                                                        TreeNode tnDocNode = e.Node.Nodes.Add(Convert.ToString(documentNote[0]), Convert.ToString(documentNote[1]), 2);
                                                        tnDocNode.Name = Convert.ToString(documentNote[0]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            RemoveDumyNode(e.Node);
                            // Adds the one customer node, keyed by StructGenCode and labelled with
                            // RootNodeName, under tvStructure.TopNode unless a node with that key
                            // already exists.
                            if (!CheckifNodeExistsinList(tvStructure.TopNode, StructGenCode.ToString()))
                            {
                                TreeNode tn_tmp1 = new TreeNode();
                                tn_tmp1.Name = Utilities.DecodeBase64Unicode("MAA=");
                                tn_tmp1.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                TreeNode tn = tvStructure.TopNode.Nodes.Add(StructGenCode.ToString(), RootNodeName, 0);
                                tn.Name = StructGenCode.ToString();
                                tn.Nodes.Add(tn_tmp1);
                            }
                        }

                    }
                    else if(docType ==2)
                    {

                    
                        // For every user name except one fixed value, expansion needs both
                        // CanAccess and PasswordProtected to return true for the node's code. If
                        // either returns false, e.Cancel keeps the node closed and nothing is
                        // fetched.
                        if(AppState.UserName!=Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                        {

                            if (!CanAccess(Convert.ToInt64(e.Node.Name)))
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (!PasswordProtected(Convert.ToInt64(e.Node.Name)))
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        RemoveDumyNode(e.Node);
                        long ParentGenCode = 0;

                        if (e.Node.Level == 0)
                            ParentGenCode = 0;
                        else
                            ParentGenCode = Convert.ToInt64(e.Node.Name);
                        DataAccess.StructureRepository generalFolders = new DataAccess.StructureRepository();
                        // Uses the same pattern as the personal branch: parent code 0 for the
                        // root, otherwise the node's Name, with each new child given the general
                        // Tag and a placeholder.
                        DataTable dt = generalFolders.GetChildStructures(ParentGenCode);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (!CheckifNodeExistsinList(e.Node, Convert.ToString(dt.Rows[i][0])))
                                {
                                    TreeNode tn = e.Node.Nodes.Add(Convert.ToString(dt.Rows[i][0]), Convert.ToString(dt.Rows[i][1]), 1);
                                    TreeNode tn_tmp = new TreeNode();
                                    tn_tmp.Name = Utilities.DecodeBase64Unicode("MAA=");
                                    tn_tmp.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                    tn.Nodes.Add(tn_tmp);
                                    tn.Tag = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
                                    tn.Name = Convert.ToString(dt.Rows[i][0]);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAF8AUABvAHAAdQBwAA=="),
                    Utilities.DecodeBase64Unicode("dAByAF8AUwB0AHIAdQBjAHQAdQByAGUAXwBCAGUAZgBvAHIAZQBFAHgAcABhAG4AZAA="), ex.Message);
            }

        }
        /// <summary>
        /// Removes All nodes whose tag is Dummy
        /// <remarks>
        /// In My Tree i have nodes which are empty(we populate them only when we click on the +) and i place a trick
        /// nodes containing one childnode with the tag as dummy to make this node look escapandable
        /// </remarks>
        /// </summary>
        /// <param name="Node">Parent Node which contains the Dummy node</param>
        /// <returns></returns>
        public void RemoveDumyNode(TreeNode Node)
        {
            // Only direct children are checked, and a child is removed only when its Tag text
            // equals the placeholder tag. Real nodes carry a different Tag or none.
            foreach (TreeNode dd in Node.Nodes)
            {
                if (Convert.ToString(dd.Tag) == Utilities.DecodeBase64Unicode("RABVAE0A"))
                    dd.Remove();
            }

        }



        /// <summary>
        /// Disposing components also releases imageList1 and imageList2, which were created with
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // The image lists' streams are not among the resources: blank images stand in for them.
        private static void AddMissingImages(ImageList list, int count)
        {
            // Pads the list up to count. For example, a list holding 2 images with count 6 gets 4
            // blank 16x16 bitmaps, so image indexes up to 5 used by the tree still resolve.
            while (list.Images.Count < count)
                list.Images.Add(new Bitmap(16, 16));
        }

        /// <summary>
        /// Builds the layout and wires the handlers used above: Save and Cancel clicks, the tree's
        /// BeforeExpand, AfterSelect and BeforeSelect, and the worker's DoWork, ProgressChanged and
        /// RunWorkerCompleted. WorkerReportsProgress is set to true so runWorker's ReportProgress
        /// calls are allowed. The tree draws from imageList2, which is padded to 6 images to cover
        /// indexes 0 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerDetails));
            this.label1 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkList = new System.Windows.Forms.CheckedListBox();
            this.tvStructure = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label3 = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 333);
            this.label1.Name = Utilities.DecodeBase64Unicode("");
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = Utilities.DecodeBase64Unicode("TgBhAG0AZQA=");
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(44, 330);
            this.txtname.Name = Utilities.DecodeBase64Unicode("dAB4AHQAbgBhAG0AZQA=");
            this.txtname.Size = new System.Drawing.Size(175, 20);
            this.txtname.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 373);
            this.btnCancel.Name = Utilities.DecodeBase64Unicode("");
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = Utilities.DecodeBase64Unicode("JgBDAGEAbgBjAGUAbAA=");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(163, 373);
            this.btnSave.Name = Utilities.DecodeBase64Unicode("YgB0AG4AUwBhAHYAZQA=");
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = Utilities.DecodeBase64Unicode("JgBTAGEAdgBlAA==");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = Utilities.DecodeBase64Unicode("cwBwAGwAaQB0AEMAbwBuAHQAYQBpAG4AZQByADEA");
            this.splitContainer1.Panel1.Controls.Add(this.chkList);
            this.splitContainer1.Panel2.Controls.Add(this.tvStructure);
            this.splitContainer1.Size = new System.Drawing.Size(327, 304);
            this.splitContainer1.SplitterDistance = 109;
            this.splitContainer1.TabIndex = 7;
            // 
            // chkList
            // 
            this.chkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkList.FormattingEnabled = true;
            this.chkList.Location = new System.Drawing.Point(0, 0);
            this.chkList.Name = Utilities.DecodeBase64Unicode("");
            this.chkList.Size = new System.Drawing.Size(109, 304);
            this.chkList.TabIndex = 0;
            // 
            // tvStructure
            // 
            this.tvStructure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStructure.HideSelection = false;
            this.tvStructure.HotTracking = true;
            this.tvStructure.ImageIndex = 0;
            this.tvStructure.ImageList = this.imageList2;
            this.tvStructure.Location = new System.Drawing.Point(0, 0);
            this.tvStructure.Name = Utilities.DecodeBase64Unicode("dAByAF8AUwB0AHIAdQBjAHQAdQByAGUA");
            this.tvStructure.SelectedImageIndex = 0;
            this.tvStructure.Size = new System.Drawing.Size(214, 304);
            this.tvStructure.TabIndex = 3;
            this.tvStructure.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvStructure_BeforeExpand);
            this.tvStructure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStructure_AfterSelect);
            this.tvStructure.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvStructure_BeforeSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Utilities.DecodeBase64Unicode(""))));
            AddMissingImages(this.imageList1, 4);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, Utilities.DecodeBase64Unicode(""));
            this.imageList1.Images.SetKeyName(1, Utilities.DecodeBase64Unicode(""));
            this.imageList1.Images.SetKeyName(2, Utilities.DecodeBase64Unicode(""));
            this.imageList1.Images.SetKeyName(3, Utilities.DecodeBase64Unicode(""));
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Properties.Resources.LoadBitmap24();
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(4, 308);
            this.pictureBox1.Name = Utilities.DecodeBase64Unicode("cABpAGMAdAB1AHIAZQBCAG8AeAAxAA==");
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(21, 310);
            this.label2.Name = Utilities.DecodeBase64Unicode("");
            this.label2.Size = new System.Drawing.Size(259, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = Utilities.DecodeBase64Unicode("WwAgAE4AbwB0AGUAOgAgAFAAbABlAGEAcwBlACAAZABvACAAbgBvAHQAIABwAHIAbwB2AGkAZABlACAAZQB4AHQAZQBuAHMAaQBvAG4AIAB0AG8AIABmAGkAbABlACAAbgBhAG0AZQAuACAAXQA=");
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(45, 357);
            this.progressBar1.Name = Utilities.DecodeBase64Unicode("");
            this.progressBar1.Size = new System.Drawing.Size(173, 11);
            this.progressBar1.TabIndex = 54;
            this.progressBar1.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 378);
            this.label3.Name = Utilities.DecodeBase64Unicode("");
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 55;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Utilities.DecodeBase64Unicode(""))));
            AddMissingImages(this.imageList2, 6);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, Utilities.DecodeBase64Unicode(""));
            this.imageList2.Images.SetKeyName(1, Utilities.DecodeBase64Unicode(""));
            this.imageList2.Images.SetKeyName(2, Utilities.DecodeBase64Unicode(""));
            this.imageList2.Images.SetKeyName(3, Utilities.DecodeBase64Unicode(""));
            this.imageList2.Images.SetKeyName(4, Utilities.DecodeBase64Unicode(""));
            this.imageList2.Images.SetKeyName(5, Utilities.DecodeBase64Unicode(""));
            // 
            // CustomerDetails
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(327, 405);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAEQAZQB0AGEAaQBsAHMA");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAAUwB0AHIAdQBjAHUAdAByAGUAIABEAGUAdABhAGkAbAA=");
            this.Load += new System.EventHandler(this.CustomerDetails_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
