using System;
using System.Data;
using System.Windows.Forms;
using Session;
using StorageDocumentRepository = DocumentStorage.DocumentRepository;
using StoreDocumentRepository = DocumentStore.DocumentRepository;
using ManagementDocumentRepository = DocumentManagement.DocumentRepository;

namespace KYC
{
	// The cabinet's handler that opens a document in the DocumentViewer; out of the build until that viewer exists.
	public partial class Structure : System.Windows.Forms.Form
	{
		partial void HookViewerHandlers()
		{
			this.documentListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OpenSelectedDocument);
		}

		private void OpenSelectedDocument(object sender, MouseEventArgs e)
		{
			try
			{
				if(documentListView.SelectedItems.Count==1)
				{
					long id=Convert.ToInt64(documentListView.SelectedItems[0].Name);
                    int iType = 0;
                    if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                        iType = 0;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                        iType = 1;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                        iType = 2;
                            
					DocumentUsageQuery classify = new DocumentUsageQuery();
					DataTable dt = classify.GetDocumentUsers(id, iType);
					if(dt!=null && dt.Rows.Count==0)
					{
						string content="";
						if(iType==0)
						{
							StorageDocumentRepository obj = new StorageDocumentRepository();
							content=obj.SaveDocumentToTempFile(id);
						}
						else if(iType==1)
						{
							StoreDocumentRepository obj2 = new StoreDocumentRepository();
							content=obj2.ExtractDocumentToTemp(id);
						}
						else if(iType==2)
						{
							ManagementDocumentRepository obj3 = new ManagementDocumentRepository();
							content=obj3.ExtractDocumentToTemp(id);
						}
						DocumentViewer dviewer=new DocumentViewer(content, id,iType);
						dviewer.Text=documentListView.SelectedItems[0].Text;
						dviewer.MdiParent=this.MdiParent;
						dviewer.WindowState=FormWindowState.Maximized;
						dviewer.Show();
					}
					else if(dt!=null && dt.Rows.Count>0)
					{
                        if (Convert.ToInt64(dt.Rows[0][0]) == AppState.MaxRecordCount)    
						    MessageBox.Show(Utilities.DecodeBase64Unicode("U" + "w" + "B" + "l" + "A" + "G" + "w" + "A" + "Z" + "Q" + "A" + "A" + "Z" + "Q"
                            + "A" + "A" + "A" + "g" + "A" + "H" + "M" + "A" + "d" + "A" + "B" + "y" + "A" + "H" + "U" + "A" + "Y" + "w" + "A" + "d" + "A" + "B" + "1" + "A" + "H" + "I"
                            + "A" + "Z" + "Q"
                            + "A" + "A" + "g" + "A" + "H" + "k" + "A"
                            + "d" + "A" + "B" + "2" + "A" + "C" + "A" + "Y" + "Q" + "A" + "Z" + "A" + "B" + "t" + "A" + "H" + "k" + "A" + "a" + "Q" + "A"
                            + "g"
                            + "A" + "C" + "A" + "A" + "A" + "A" + "o" + "A" + "C" + "A" + "A" + "I" + "A" + "A" + "g" + "A" + "A" + "A" + "A" + "K" + "A" + "A" + "g" + "A" + "A" + "g" + "A" + "A" + "I" + "A" + "A" + "g" + "A"),
							Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						else
							MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAZQBkACAAZABvAGMAdQBtAGUAbgB0ACAAaQBzACAAbwBwAGUAbgBlAGQAIABiAHkAIAAiAA==") + Convert.ToInt64(dt.Rows[0][1]) + Utilities.DecodeBase64Unicode("IgA="),
							Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch(Exception ex)
			{
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                    Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"),
                    Utilities.DecodeBase64Unicode("bABpAHMAdABWAGkAZQB3AEQAbwBjAF8ATQBvAHUAcwBlAEQAbwB1AGIAbABlAEMAbABpAGMAawA="), ex.Message);						
			}
		}
	}
}
