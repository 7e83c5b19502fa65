/*
 * Event handlers on this form act on the node selected in structureTree and the items selected in
 * documentListView: deleting a structure after searching it and its descendants for active
 * documents, opening a document, importing a folder, editing a customer, showing details,
 * converting tif documents to pdf, and setting the list's context menu. A node's Name holds its
 * numeric code, read with Convert.ToInt64, and its Tag holds a string that is compared with three
 * decoded strings to choose document type 0, 1 or 2, which picks the repository or form to use.
 * Before a document is opened or converted, GetDocumentUsers is queried: an empty table means
 * nobody holds it, otherwise column 0 of the first row is compared with AppState.UserCode to
 * choose the message. Most handlers read structureTree.SelectedNode without a null check, so they
 * need a node to be selected.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using ActionLogging;
using DataAccess;
using RecordLocks;
using Security;
using Session;
using static KYC.StructureAccess;
using PersonalDocumentRepository = PersonalDocuments.DocumentRepository;
using CustomerDocumentRepository = CustomerDocuments.DocumentRepository;
using GeneralDocumentRepository = GeneralDocuments.DocumentRepository;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{
        /// <summary>
        /// Deletes the selected structure, asking for Yes/No confirmation only when a document is
        /// found in it or below it. It first checks the selected code with HasActiveDocuments,
        /// then, only if nothing was found and active children exist, walks the child rows through
        /// hasGeneralSubstructure and stops at the first true. Both delete paths pass the node's
        /// code and its parent's FullPath, so the selected node must have a parent.
        /// </summary>
        public void deleteGeneralStructure() 

		{
			// Once true, this flag skips the remaining searches and routes the method to the
			// confirmation dialog instead of the silent delete.
			bool hasChance=false;
			StructureRepository generalStructures=new StructureRepository();

			//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
			if(generalStructures.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
				hasChance=true;
		
			                              
			if(!hasChance)
			{
				// Children are only fetched when no document has been found yet; a structure
				// without active children goes straight to deletion without a prompt.
				if(generalStructures.HasActiveChildStructures(Convert.ToInt64(structureTree.SelectedNode.Name)))
				{
					// Column 0 of each child row holds the child's code, which is passed to
					// hasGeneralSubstructure to search that branch.
					DataTable childStructures=generalStructures.GetActiveChildStructures(Convert.ToInt64(structureTree.SelectedNode.Name));
					if(childStructures!=null && childStructures.Rows.Count>0)
					{
						// The loop ends at the first branch that reports a document, so later
						// children are never queried.
						for (int i=0; i<childStructures.Rows.Count; i++)
						{
							//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
							if(generalStructures.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
							{ 
								hasChance = true;
								break;
							}
							//finds sub-structures 
							if(!hasChance)
								hasChance = hasGeneralSubstructure(Convert.ToInt64(childStructures.Rows[i][0]));
							//when the value of hasChance is true break the recursive loop 
							if(hasChance)
							{
								break;
							}
						} 
					}
					else
					{
						//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
						if(generalStructures.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
							hasChance=true;
					}
				}
			}
			// Nothing was found anywhere in the walk, so the structure is deleted without asking.
			if(!hasChance)
			{
				// The node is captured before the selection moves, because after SelectedNode is
				// set to the parent it can no longer be reached through SelectedNode.
				TreeNode removedNode=structureTree.SelectedNode;
                generalStructures.DeleteStructure(Convert.ToInt64(structureTree.SelectedNode.Name), structureTree.SelectedNode.Parent.FullPath);
				// The parent is selected before Remove, so the selection is left on a node that
				// still exists.
				structureTree.SelectedNode=structureTree.SelectedNode.Parent;
				removedNode.Remove();
			}
			else
			{
				// Answering No leaves both the stored structure and the tree node unchanged.
				DialogResult dr=MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAZQBkACAAcwB0AHIAdQBjAHQAdQByAGUAIABvAHIAIABvAG4AZQAgAG8AZgAgAGkAdABzACAAcwB1AGIAIABzAHQAcgB1AGMAdAB1AHIAZQBzACAAYwBvAG4AdABhAGkAbgBzACAAZABvAGMAdQBtAGUAbgB0AC8AcwAuAAoARABlAGwAZQB0AGkAbgBnACAAdABoAGkAcwAgAHMAdAByAHUAYwB0AHUAcgBlACAAdwBpAGwAbAAgAGEAbABzAG8AIABkAGUAbABlAHQAZQAgAGEAbABsACAAaQB0AHMAIABzAHUAYgAgAHMAdAByAHUAYwB0AHUAcgBlAC8AcwAgAGEAbgBkACAAZABvAGMAdQBtAGUAbgB0AHMALgAKAEEAcgBlACAAeQBvAHUAIABzAHUAcgBlACAAeQBvAHUAIAB3AGEAbgB0ACAAdABvACAAZABlAGwAZQB0AGUAIAB0AGgAaQBzACAAcwB0AHIAdQBjAHQAdQByAGUAPwA="),
					Utilities.DecodeBase64Unicode(""),
					MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(dr==DialogResult.Yes)
				{
					// Same delete sequence as the silent path: store, reselect the parent, then
					// drop the captured node from the tree.
					TreeNode removedNode=structureTree.SelectedNode;
                    generalStructures.DeleteStructure(Convert.ToInt64(structureTree.SelectedNode.Name), structureTree.SelectedNode.Parent.FullPath);
					structureTree.SelectedNode=structureTree.SelectedNode.Parent;
					removedNode.Remove(); 
				}
			}
		}
		// this function recursively checks for sub structure of this structure.
		// returns true upon finding sub-structure
		// returns false if there is no substructure 
		// ParentCode is the Code of current stucture
		public bool hasGeneralSubstructure(long ParentCode)
		{
			// Returns true when HasActiveDocuments reports documents for ParentCode, or when any
			// recursive call on a child row does. With child rows, each iteration checks
			// ParentCode and then recurses into that child; a node without child rows checks only
			// its own documents. Example: A contains B, B contains C, only C has documents; the
			// call on A finds no documents on A, recurses into B, finds none on B, recurses into
			// C, which has no children, so C's own check returns true and it propagates back to A.
			// Recursion depth equals the depth of the tree below the node.
			bool hasChance=false;
			StructureRepository generalStructures=new StructureRepository();
			// A null or empty table is treated like a leaf and goes to the direct document check.
			DataTable dt=generalStructures.GetActiveChildStructures(ParentCode);
            // we found some sub structure here.lets check them
			if(dt!=null && dt.Rows.Count>0)
			{
				for (int i=0; i<dt.Rows.Count; i++)
				{
					//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
					if(generalStructures.HasActiveDocuments(ParentCode))
					{ 
						hasChance = true;
						break;
					}
					//finds sub-structures 
					if(!hasChance)
						hasChance = hasGeneralSubstructure(Convert.ToInt64(dt.Rows[i][0]));
					//when the value of hasChance is true break the recursive loop 
					if(hasChance)
					{
						break;
					}
				} 
			}
			else
			{
				//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
				if(generalStructures.HasActiveDocuments(ParentCode))
					hasChance=true;
			}
			// False is returned only when every check made during the walk found no documents.
			return hasChance;
		}
		/// <summary>
		/// Handles a mouse event on the document list and acts only when exactly one item is
		/// selected; any other selection count does nothing.
		/// </summary>
		private void OpenSelectedDocument(object sender, MouseEventArgs e)
		{
			try
			{
				if(documentListView.SelectedItems.Count==1)
				{
					// The list item's Name carries the document id used for the lock query and the
					// extraction.
					long id=Convert.ToInt64(documentListView.SelectedItems[0].Name);
                    // If the Tag matches none of the three strings, iType stays 0 and the type 0
                    // repository is used.
                    int iType = 0;
                    if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                        iType = 0;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                        iType = 1;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                        iType = 2;
                            
					DeleteCheckUtilities documentUse = new DeleteCheckUtilities();
					// The table lists who currently holds the document; a null result matches
					// neither branch below, so nothing happens.
					DataTable dt = documentUse.GetDocumentUsers(id, iType);
					if(dt!=null && dt.Rows.Count==0)
					{
						// Each repository writes the document to a temporary file and returns a
						// string that the viewer receives together with the id and type.
						string content="";
						if(iType==0)
						{
							PersonalDocumentRepository personalDocuments = new PersonalDocumentRepository();
							content=personalDocuments.SaveDocumentToTempFile(id);
						}
						else if(iType==1)
						{
							CustomerDocumentRepository customerDocuments = new CustomerDocumentRepository();
							content=customerDocuments.ExtractDocumentToTemp(id);
						}
						else if(iType==2)
						{
							GeneralDocumentRepository generalDocuments = new GeneralDocumentRepository();
							content=generalDocuments.ExtractDocumentToTemp(id);
						}
						DocumentViewer documentViewer=new DocumentViewer(content, id,iType);
						documentViewer.Text=documentListView.SelectedItems[0].Text;
						// The viewer opens maximized as a child of this form's MDI parent, titled
						// with the list item's text.
						documentViewer.MdiParent=this.MdiParent;
						documentViewer.WindowState=FormWindowState.Maximized;
						documentViewer.Show();
					}
					else if(dt!=null && dt.Rows.Count>0)
					{
                        // A document held by the current user gets one fixed message; otherwise
                        // the code in column 1 of the first row is placed between two decoded
                        // strings.
                        if (Convert.ToInt64(dt.Rows[0][0]) == AppState.UserCode)    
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
                // Every exception in this handler is only logged, with ex.Message, and nothing is
                // shown to the user.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                    Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"),
                    Utilities.DecodeBase64Unicode("bABpAHMAdABWAGkAZQB3AEQAbwBjAF8ATQBvAHUAcwBlAEQAbwB1AGIAbABlAEMAbABpAGMAawA="), ex.Message);						
			}
		}
		/// <summary>
		/// Import needs Permission12 or a user name equal to one decoded constant; everyone else
		/// gets the refusal message.
		/// </summary>
		private void ImportStructure(object sender, EventArgs e)
		{
			try
			{
				// The same user name that bypasses the permission also bypasses the extra checks
				// on the third tag type below.
				if(PermissionLoader.Permission12 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					// check for whether user is trying to import to "General" structure without password: start
					if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") && AppState.UserName !=Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
					{
						// For nodes with the third tag, CanAccess must pass first; the password
						// prompt runs only when the node is collapsed, so an already expanded node
						// skips it.
						if(!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name)))
							return ;
						if(!structureTree.SelectedNode.IsExpanded)
						{
							if(!PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name)))
								return;
						}
					}
					// check for whether user is trying to import to "General" structure without password: end
					if(folderBrowser.ShowDialog()==DialogResult.OK)
					{
						// Cancelling either the folder dialog or this confirmation ends the
						// handler without importing or refreshing.
						DialogResult dr=MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB5AG8AdQAgAHcAYQBuAHQAIAB0AG8AIABpAG0AcABvAHIAdAAgAHMAZQBsAGUAYwB0AGUAZAAgAHMAdAByAHUAYwB0AHUAcgBlAD8ACgBOAG8AdABlADoAIABBAGwAbAAgAHQAaABlACAAZABvAGMAdQBtAGUAbgB0AHMAIABvAHQAaABlAHIAIAB0AGgAYQBuACAAIgB0AGkAZgAiACAAYQBuAGQAIAAiAHAAZABmACIAIAB3AGkAbABsACAAYgBlACAAcwBrAGkAcABwAGUAZAAuAA=="),
							Utilities.DecodeBase64Unicode(""),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if(dr==DialogResult.Yes)
						{
							// Nodes with the second tag pass their own code to Import; other nodes
							// pass an id plus the Tag string.
							if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
							{			
								Import importForm=new Import(folderBrowser.SelectedPath, Convert.ToInt64(structureTree.SelectedNode.Name) );  
								importForm.Owner=this;
								importForm.StartPosition=FormStartPosition.CenterScreen;
								importForm.ShowDialog();
                                // The action is logged only when the import form sets bSuccess,
                                // recording the node's FullPath and the chosen folder.
                                if (importForm.bSuccess)
                                {
                                    ActionLogger importLog = new ActionLogger();
                                    importLog.LogAction(ActionLogger.ActionLogOperation.StructureImported, Utilities.DecodeBase64Unicode("RABlAHMAdABpAG4AYQB0AGkAbwBuACAAUwB0AHIAdQBjAHQAdQByAGUAIAA6ACAAJwA="
                                        ) 
                                        + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("JwAgAEYAcgBvAG0AIAAnAA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
                                }
							}
							else
							{
								long id=0;
								// A root node is imported with id 0 instead of its own Name; a
								// deeper node uses its code.
								if(structureTree.SelectedNode.Level==0)
									id=0;
								else if(structureTree.SelectedNode.Level>0)
									id=Convert.ToInt64(structureTree.SelectedNode.Name);
								Import importForm=new Import(folderBrowser.SelectedPath, id, Convert.ToString(structureTree.SelectedNode.Tag) );  
								importForm.Owner=this;
								importForm.StartPosition=FormStartPosition.CenterScreen;
								importForm.ShowDialog();	
                                if (importForm.bSuccess)
                                {
                                    ActionLogger importLog = new ActionLogger();
                                    importLog.LogAction(ActionLogger.ActionLogOperation.StructureImported, Utilities.DecodeBase64Unicode("RABlAHMAdABpAG4AYQB0AGkAbwBuACAAUwB0AHIAdQBjAHQAdQByAGUAIAA6ACAAJwA="
                                        ) 
                                        + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("JwAgAEYAcgBvAG0AIAAnAA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
                                }
							}
							// Runs the form's before-expand handler on the selected node as if it
							// had been expanded by mouse, after every confirmed import whether or
							// not bSuccess was set.
							TreeViewCancelEventArgs expandArgs=new TreeViewCancelEventArgs(structureTree.SelectedNode, false, TreeViewAction.ByMouse);
							OnTreeBeforeExpand(sender, expandArgs);
						}
					}
				}
				else
				{
					MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAaQBtAHAAbwByAHQAIABzAHQAcgB1AGMAdAB1AHIAZQAuAA=="),
						Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch(Exception ex)
			{
                // Errors are logged with an empty third field, unlike the open handler.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                    Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"),
                    Utilities.DecodeBase64Unicode(""), ex.Message);						
			}
		}		
		/// <summary>
		/// Opens the customer editor for the selected node's code when Permission03 is granted or
		/// the user name matches the decoded constant.
		/// </summary>
		private void EditCustomer(object sender, EventArgs e)
		{
			try
			{
                if (PermissionLoader.Permission03 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					long nodeId=Convert.ToInt64(structureTree.SelectedNode.Name);
					Customer_Popup customerPopup=new Customer_Popup(nodeId);
					customerPopup.Owner=this ;
					// bFromSearch is set to false because the popup is opened from the tree.
					customerPopup.bFromSearch=false;
					customerPopup.StartPosition=FormStartPosition.CenterScreen;
					// The popup is modal, so this handler returns only after it closes; nothing is
					// refreshed afterwards.
					customerPopup.ShowDialog();
				}
				else
				{
					MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAcgBpAGcAaAB0AHMAIAB0AG8AIABlAGQAaQB0ACAAYwB1AHMAdABvAG0AZQByACcAcwAgAGQAZQB0AGEAaQBsAC4A"),
						Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch(Exception ex)
			{
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                    Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"),
                    Utilities.DecodeBase64Unicode(""), ex.Message);						
			}
		}
        /// <summary>
        /// Function to view the details of the structure
        /// </summary>
		private void ShowStructureDetail(object sender, System.EventArgs e)
		{
			// The Detail form gets the node's code, its Tag, and a customer code that
			// GetCustomerCodefromTreeNode derives from the node and its level.
			Detail detailView=new Detail(Convert.ToInt64(structureTree.SelectedNode.Name), Convert.ToString(structureTree.SelectedNode.Tag), GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level));
			detailView.Owner=this;
			detailView.StartPosition=FormStartPosition.CenterScreen;
			detailView.ShowDialog();
		}
		private void HandleListItemDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only drops carrying a ListViewItem are handled, and they just display the item's
			// text; other data formats are ignored.
			if(e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				ListViewItem droppedItem =(ListViewItem)e.Data.GetData(typeof(ListViewItem));
				MessageBox.Show(droppedItem.Text);
			}
		}
		/// <summary>
		/// Collects the ids of selected documents that nobody holds into tifIds and opens the pdf
		/// form for them. A single item is rejected when its upper-cased text ends with a decoded
		/// suffix, and is otherwise lock-checked whatever its extension. With several items, after
		/// OK only names ending in .TIF or .TIFF are checked and the rest are skipped silently.
		/// Example: a.tif free, b.tiff held by the current user, c.doc selected; tifIds gets a's
		/// id, one message names b, and c is ignored.
		/// </summary>
		private void ConvertSelectedToPdf(object sender, EventArgs e)
		{			
			// Type stays 0 when the Tag matches none of the three strings.
			int type=0;
			// Holds the items' Name strings as they are, without converting them to numbers.
			ArrayList tifIds=new ArrayList();			
			if(documentListView.SelectedItems.Count==0)
			{
				MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvACAAZABvAGMAdQBtAGUAbgB0ACAAaABhAHMAIABiAGUAZQBuACAAcwBlAGwAZQBjAHQAZQBkAC4A"),
					Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				// No selection shows a message and ends before any conversion is attempted.
				if(documentListView.SelectedItems.Count==1)
				{
					if(documentListView.SelectedItems[0].Text.ToUpper().EndsWith(Utilities.DecodeBase64Unicode("LgBQAEQARgA=")))
					{
						MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAZQBkACAAZABvAGMAdQBtAGUAbgB0ACAAaQBzACAAYQBsAHIAZQBhAGQAeQAgAG8AZgAgAHQAeQBwAGUAIABwAGQAZgAuACAAUABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAGEAIAAiAHQAaQBmACIAIABkAG8AYwB1AG0AZQBuAHQALgA="),
							Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return;
					}

                    if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                        type = 0;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                        type = 1;
                    else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                        type = 2;
					DeleteCheckUtilities documentUse=new DeleteCheckUtilities();
					DataTable dt=documentUse.GetDocumentUsers(Convert.ToInt64(documentListView.SelectedItems[0].Name),type);
					if(dt!=null && dt.Rows.Count==0)
					{
						tifIds.Add(documentListView.SelectedItems[0].Name);
					}
					else
					{
						if(Convert.ToInt64(dt.Rows[0][0]) == AppState.UserCode)
							MessageBox.Show(documentListView.SelectedItems[0].Text  + Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAC4AIABDAGEAbgBuAG8AdAAgAGMAbwBuAHYAZQByAHQAIABpAHQAIABhAHMAIABwAGQAZgAuAA=="),
								Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						else
							MessageBox.Show(documentListView.SelectedItems[0].Text + Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAGUAZAAgAGIAeQAgACIA") + Convert.ToInt64(dt.Rows[0][1]) + Utilities.DecodeBase64Unicode("IgAuACAAQwBhAG4AbgBvAHQAIABjAG8AbgB2AGUAcgB0ACAAaQB0ACAAYQBzACAAcABkAGYALgA="),
								Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
				}
				else if(documentListView.SelectedItems.Count>1) 
				{
					DialogResult dr=MessageBox.Show(Utilities.DecodeBase64Unicode("TwBuAGwAeQAgACIAdABpAGYAIgAgAGQAbwBjAHUAbQBlAG4AdAAgAHcAaQBsAGwAIABiAGUAIABjAG8AbgB2AGUAcgB0AGUAZAAgAHQAbwAgAHAAZABmAC4AIABSAGUAcwB0ACAAbwBmACAAdABoAGUAIABkAG8AYwB1AG0AZQBuAHQAcwAgAHcAaQBsAGwAIABiAGUAIABzAGsAaQBwAHAAZQBkAC4ACgBDAGwAaQBjAGsAIAAiAE8AawAiACAAdABvACAAYwBvAG4AdABpAG4AdQBlAC4A"),
						Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
					if(dr==DialogResult.OK)
					{
						if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
							type = 0;
						else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
							type = 1;
						else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
							type = 2;
						
						// Scans all items and filters on Selected, so the order follows the list,
						// not the order of selection.
						foreach(ListViewItem lvi in documentListView.Items )
						{
							if(lvi.Selected && (lvi.Text.ToUpper().EndsWith(".TIF") || lvi.Text.ToUpper().EndsWith(".TIFF")))
							{
								DeleteCheckUtilities documentUse=new DeleteCheckUtilities();
								DataTable dt=documentUse.GetDocumentUsers(Convert.ToInt64(lvi.Name),type);
								if(dt!=null && dt.Rows.Count==0)
								{
									tifIds.Add(lvi.Name);
								}
								else
								{
									if(Convert.ToInt64(dt.Rows[0][0]) == AppState.UserCode)
										MessageBox.Show(lvi.Text + Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAC4AIABDAGEAbgBuAG8AdAAgAGMAbwBuAHYAZQByAHQAIABpAHQAIABhAHMAIABwAGQAZgAuAAoAQwBsAGkAYwBrACAAbwBrACAAdABvACAAYwBvAG4AdABpAG4AdQBlACAAdwBpAHQAaAAgAHQAaABlACAAbgBlAHgAdAAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="),
											Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									else
										MessageBox.Show(lvi.Text + Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAGUAZAAgAGIAeQAgACIA") + Convert.ToInt64(dt.Rows[0][1]) + Utilities.DecodeBase64Unicode("IgAuACAAQwBhAG4AbgBvAHQAIABjAG8AbgB2AGUAcgB0ACAAaQB0ACAAYQBzACAAcABkAGYALgAKAEMAbABpAGMAawAgAG8AawAgAHQAbwAgAGMAbwBuAHQAaQBuAHUAZQAgAHcAaQB0AGgAIAB0AGgAZQAgAG4AZQB4AHQAIABkAG8AYwB1AG0AZQBuAHQALgA="),
											Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
								}
							}
						}
					}
				}
				
				// Also reached after Cancel on the multi-item prompt or when every candidate is
				// held, since tifIds stays empty in those cases.
				if(tifIds.Count==0)
				{
					MessageBox.Show(Utilities.DecodeBase64Unicode("VABoAGUAcgBlACAAYQByAGUAIABuAG8AIAB0AGkAZgAgAGQAbwBjAHUAbQBlAG4AdAAvAHMAIABzAGUAbABlAGMAdABlAGQAIABmAG8AcgAgAGMAbwBuAHYAZQByAHQAaQBuAGcAIAB0AG8AIABwAGQAZgAuACAAUABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAHQAaQBmACAAZABvAGMAdQBtAGUAbgB0ACAAdABvACAAYwBvAG4AdgBlAHIAdAAgAGkAdAAgAHQAbwAgAHAAZABmAC4A"),
						Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
                    // The pdf form receives the customer code, the node code, the collected ids,
                    // the node's FullPath and the type.
                    saveaspdf pdfForm = new saveaspdf(GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level),Convert.ToInt64(structureTree.SelectedNode.Name),tifIds, structureTree.SelectedNode.FullPath,type);
					pdfForm.Owner=this;
					pdfForm.StartPosition=FormStartPosition.CenterScreen;
					pdfForm.ShowDialog();
					// Re-running the after-select handler reloads the list before the count label
					// is rebuilt from documentListView.Items.Count.
					TreeViewEventArgs selectArgs=new TreeViewEventArgs(structureTree.SelectedNode);
					OnTreeAfterSelect(sender, selectArgs);
					documentCountLabel.Text= Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
				}
			}
		}

		/// <summary>
		/// On right-click the context menu is attached only when the pointer is over an item; any
		/// other button detaches it.
		/// </summary>
		private void UpdateDocumentContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Right)
			{
				ListViewItem pointedItem=documentListView.GetItemAt(e.X,e.Y);
				if(pointedItem==null)
					documentListView.ContextMenuStrip=null;
				else
					documentListView.ContextMenuStrip=documentContextMenu;
			}
			else
				documentListView.ContextMenuStrip=null;
		}
	}
}
