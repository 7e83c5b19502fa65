/*
 * Handles document actions on the Structure form's list view: deleting, cutting, pasting and
 * e-mailing the selected documents, plus finding a top-level tree node. Each handler maps the
 * selected tree node's Tag string to a kind code 0, 1 or 2 and chooses the PersonalDocuments,
 * CustomerDocuments or GeneralDocuments repository from it. Cut and paste share form state:
 * CutDocuments fills clipboardItems and records clipboardSource, rootNode2 and customerCode, then
 * sets canMoveNodes. PasteDocuments consumes that state against the node selected at paste time,
 * and Escape in either key handler drops it. Delete and cut act only on documents whose
 * RecordLocks user table comes back empty.
 */
using System;
using System.Data;
using System.Web;
using System.Collections;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Deletes the selected documents after a yes/no confirmation. Access needs Permission23 or
		/// a match with one fixed user name. The kind code is read from the node Tag, and a Tag
		/// matching none of the three strings leaves it at 0. A document is deleted only when
		/// GetDocumentUsers returns an empty table. A non-empty table shows one of two messages,
		/// and a null table skips the document without a message.
		/// </summary>
		private void OnDeleteClick(object sender, System.EventArgs e)
		{
			try
			{
				if(Security.PermissionLoader.Permission23 || Session.AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					if(documentListView.SelectedItems.Count >= 1)
					{
						// The prompt embeds SelectedItems.Count between two fixed strings, so 3
						// selected documents give one prompt covering all three; answering No ends
						// the handler with nothing changed.
						DialogResult result = MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB5AG8AdQAgAHcAYQBuAHQAIAB0AG8AIABkAGUAbABlAHQAZQAgAHMAZQBsAGUAYwB0AGUAZAAgAA==") + documentListView.SelectedItems.Count +Utilities.DecodeBase64Unicode("IABkAG8AYwB1AG0AZQBuAHQALwBzAD8A"),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if(result == DialogResult.Yes)
						{

							int behaviourCode = 0;

							if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
							behaviourCode = 0;
							
							else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
							behaviourCode = 1;
							
							else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
							behaviourCode = 2;


							//for each one of them
							foreach(ListViewItem item in documentListView.Items)
							{
								// A list item is removed only when its repository delete returns
								// true, so a failed delete leaves the document visible in the
								// list.
								if(item.Selected)
								{
									RecordLocks.DeleteCheckUtilities deleteCheckUtilities = new RecordLocks.DeleteCheckUtilities();
									DataTable dt = deleteCheckUtilities.GetDocumentUsers(Convert.ToInt64(item.Name),behaviourCode);
							
									// An empty table means no user holds the document, and only
									// then is the delete attempted.
									if(dt != null && dt.Rows.Count == 0)
									{
										ActionLogging.ActionLogger actionLogger = new ActionLogging.ActionLogger(); 
										
										// Only the kind 1 and kind 2 branches write an audit
										// entry, with Option23 and Option24 respectively; kind 0
										// just removes the item after a successful delete.
										if(behaviourCode == 0)
										{
																					
											PersonalDocuments.DocumentRepository personalDocuments = new PersonalDocuments.DocumentRepository();
											if(personalDocuments.DeleteDocument(Convert.ToInt64(item.Name)) == true)
											item.Remove();
										}
										else if(behaviourCode == 1)
										{
																						
											CustomerDocuments.DocumentRepository customerDocuments = new CustomerDocuments.DocumentRepository();
											if(customerDocuments.DeleteDocument(Convert.ToInt64(item.Name),false) == true)
											{
												item.Remove();
												// The audit text joins a fixed prefix, the tree
												// node's FullPath, a fixed separator string and the
												// item text.
												actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option23,Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByACAARABvAGMAdQBtAGUAbgB0ACAAOgAgAA==")+structureTree.SelectedNode.FullPath+Utilities.DecodeBase64Unicode("XAA=")+item.Text);
											}
											
										}
										else if(behaviourCode == 2)
										{
																						
											GeneralDocuments.DocumentRepository generalDocuments = new GeneralDocuments.DocumentRepository();
											if(generalDocuments.DeleteDocument(Convert.ToInt64(item.Name),false) == true)
											{
												item.Remove();
												actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option24,Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgAEQAbwBjAHUAbQBlAG4AdAAgADoAIAA=")+structureTree.SelectedNode.FullPath+Utilities.DecodeBase64Unicode("XAA=")+item.Text);
											}
										}	
									}
									else if(dt != null && dt.Rows.Count>0)
									{
										// Column 0 of the first row is compared with the current
										// user's code. A match gets one message; otherwise the
										// message embeds column 1 as a number. Either way, the
										// loop continues with the next selected document.
										if(Convert.ToInt64(dt.Rows[0][0]) == Session.AppState.UserCode)
										MessageBox.Show(item.Text +Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAC4AIABDAGEAbgBuAG8AdAAgAGQAZQBsAGUAdABlACAAdABoAGkAcwAgAGQAbwBjAHUAbQBlAG4AdAAuAAoAQwBsAGkAYwBrACAAbwBrACAAdABvACAAYwBvAG4AdABpAG4AdQBlACAAdwBpAHQAaAAgAHQAaABlACAAbgBlAHgAdAAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
										else
										MessageBox.Show(item.Text +Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAGUAZAAgACIA") + Convert.ToInt64(dt.Rows[0][1]) +Utilities.DecodeBase64Unicode("IgAuACAAQwBhAG4AbgBvAHQAIABkAGUAbABlAHQAZQAgAHQAaABpAHMAIABkAG8AYwB1AG0AZQBuAHQALgAKAEMAbABpAGMAawAgAG8AawAgAHQAbwAgAGMAbwBuAHQAaQBuAHUAZQAgAHcAaQB0AGgAIAB0AGgAZQAgAG4AZQB4AHQAIABkAG8AYwB1AG0AZQBuAHQALgA="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
									}
								}
							}

							// The label is rebuilt from the items still in the list, so deleted
							// documents drop out of the total: 10 listed with 3 deleted shows 7.
							documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count + Utilities.DecodeBase64Unicode("IABdAA==");
						}
					}
				}
				else
				{
					MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAZABlAGwAZQB0AGUAIABhAG4AeQAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
                // Errors from any step go to ErrorLogger with ex.Message only, and no message box
                // is shown; documents already deleted before the failure stay deleted.
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}

		/// <summary>
		/// Escape in the folder tree abandons a pending cut. Documents already taken out of the
		/// list view by CutDocuments are not put back here, because only the clipboard list is
		/// emptied.
		/// </summary>
		private void OnFolderKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == 27) // key pressed is escape
			{
				clipboardItems.Clear(); // on escape cancel the selection of documents to be moved
				rootNode2 = null; // clear the last selected node.
				canMoveNodes = false; // turn off the move operation
			}
		}

		/// <summary>
		/// Same reset as OnFolderKeyDown, for Escape pressed in the document list.
		/// </summary>
		private void OnDocumentKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == 27) // key pressed is escape
			{
				clipboardItems.Clear(); // on escape cancel the selection of documents to be moved
				rootNode2 = null;// clear the last selected node.
				canMoveNodes = false; // turn off the move operation
			}

		}

		/// <summary>
		/// Starts a move by recording the source node, its customer code and kind, then moving each
		/// selected, unused document out of the list view into clipboardItems. Nothing happens with
		/// an empty selection. canMoveNodes is set to true at the end even when no item qualified.
		/// </summary>
		private void CutDocuments(object sender, System.EventArgs e)
		{
			try
			{
				if(documentListView.SelectedItems.Count > 0 )
				{
					
					rootNode2 = structureTree.SelectedNode; // save the node the documents are moved from 
					// This assigns the form field; PasteDocuments declares a local of the same
					// name and reads that local instead.
					customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode,structureTree.SelectedNode.Level);
				
					// Clearing before filling means a second cut replaces the first rather than
					// adding to it, and items cut earlier but never pasted stay out of the list
					// view.
					clipboardItems.Clear();
					
					if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==")) // selection is for personal doc flag equals 0
					clipboardSource = 0;
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))// selection is for customer doc flag equals 1
					clipboardSource = 1;
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=")) // selection is for general doc // flag equals 2
					{
						
						DataAccess.StructureRepository structureRepository = new DataAccess.StructureRepository();
						// Kind 2 documents cannot be cut from a structure marked read-only, either
						// directly or through an ancestor found by checkIfParentisMarkedReadonly.
						// The return happens after clipboardItems was cleared and rootNode2 and
						// customerCode were set, but before canMoveNodes is turned on.
						if(structureRepository.IsStructureReadOnly(Convert.ToInt64(structureTree.SelectedNode.Name)) || checkIfParentisMarkedReadonly(structureTree.SelectedNode))
						{
							MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAZQBkACAAcwB0AHIAdQBjAHQAdQByAGUAIABvAHIAIABvAG4AZQAgAG8AZgAgAGkAdABzACAAcwB0AHIAdQBjAHUAdAByAGUAcwAgAGkAcwAgAG0AYQByAGsAZQBkACAAYQBzACAAcgBlAGEAZABvAG4AbAB5AC4AIABDAGEAbgBuAG8AdAAgAG0AbwB2AGUAIAB0AGgAaQBzACAAZABvAGMAdQBtAGUAbgB0ACAAZgByAG8AbQAgAGgAZQByAGUA"),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Warning);
							return;
						}
						clipboardSource = 2;
					}

					foreach(ListViewItem item in documentListView.Items)
					{
						if(item.Selected)
						{
							RecordLocks.DeleteCheckUtilities deleteCheckUtilities = new RecordLocks.DeleteCheckUtilities();
							// The lookup uses clipboardSource as the kind code; if the Tag matched
							// none of the three strings, the value left by the previous cut or
							// paste is used.
							DataTable dt = deleteCheckUtilities.GetDocumentUsers(Convert.ToInt64(item.Name),clipboardSource);
							ActionLogging.ActionLogger actionLogger = new ActionLogging.ActionLogger(); 
							//if no doc depends on this document then
							if(dt != null && dt.Rows.Count == 0)
							{
								// The item stays referenced in clipboardItems after Remove, so
								// PasteDocuments can add the same ListViewItem object back to the
								// list.
								clipboardItems.Add(item);
								item.Remove();
								// A cut is audited here with Option32, using the raw Tag string as
								// prefix, and each document is audited again when it is pasted.
								actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Convert.ToString(structureTree.SelectedNode.Tag) +Utilities.DecodeBase64Unicode("IABEAG8AYwB1AG0AZQBuAHQAIAA6ACAA")+structureTree.SelectedNode.FullPath+Utilities.DecodeBase64Unicode("XAA=")+item.Text);
								
							}
							else if(dt != null && dt.Rows.Count>0)
							{
								if(Convert.ToInt64(dt.Rows[0][0]) == Session.AppState.UserCode)
								MessageBox.Show(item.Text +Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAC4AIABDAGEAbgBuAG8AdAAgAGMAdQB0ACAAdABoAGkAcwAgAGQAbwBjAHUAbQBlAG4AdAAuAAoAQwBsAGkAYwBrACAAbwBrACAAdABvACAAYwBvAG4AdABpAG4AdQBlACAAdwBpAHQAaAAgAHQAaABlACAAbgBlAHgAdAAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
								else
								MessageBox.Show(item.Text +Utilities.DecodeBase64Unicode("IABpAHMAIABvAHAAZQBuAGUAZAAgACIA") + Convert.ToInt64(dt.Rows[0][1]) +Utilities.DecodeBase64Unicode("IgAuACAAQwBhAG4AbgBvAHQAIABjAHUAdAAgAHQAaABpAHMAIABkAG8AYwB1AG0AZQBuAHQALgAKAEMAbABpAGMAawAgAG8AawAgAHQAbwAgAGMAbwBuAHQAaQBuAHUAZQAgAHcAaQB0AGgAIAB0AGgAZQAgAG4AZQB4AHQAIABkAG8AYwB1AG0AZQBuAHQALgA="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information); 
							}
						}
					}

					canMoveNodes = true;
					documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count + Utilities.DecodeBase64Unicode("IABdAA==");
				}
			}
			catch (Exception ex)
			{
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}

		/// <summary>
		/// Completes a move into the node selected now. Its kind code, its customer code from
		/// GetCustomerCodefromTreeNode and its Name as scenarioCode are computed once. Each
		/// clipboard item is then handled by its source/destination kind pair: same-kind pairs move
		/// the record and re-add the item, pairs 0→2 and 2→1 copy content across repositories and
		/// remove the source, and other pairs stop with a message.
		/// </summary>
		private void PasteDocuments(object sender, System.EventArgs e)
		{
			try
			{
				// Move mode is turned off first, so even a paste that stops early leaves
				// canMoveNodes false while clipboardItems stays filled.
				canMoveNodes = false;
					//flag tells if the mouse is still in move mode.
				int destLevelBehaviour = 0;
				
				if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
				destLevelBehaviour = 0;
				
				else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
				destLevelBehaviour = 1;
				
				else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
				destLevelBehaviour = 2;

				// This local hides the customerCode field set by CutDocuments, so customer-side
				// saves use the destination node's customer.
				long customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode,structureTree.SelectedNode.Level);
				long scenarioCode = Convert.ToInt64(structureTree.SelectedNode.Name);

				ActionLogging.ActionLogger actionLogger = new ActionLogging.ActionLogger(); //audit trail class

				
				if(clipboardItems.Count>0)
				{
					// The source/destination pair never changes inside the loop, so a rejected
					// pair returns on the first item. Only the two copy branches can return
					// part-way, after earlier items were already copied. Every return skips the
					// reset after the loop.
					for(int x=0;x<clipboardItems.Count;x++)
					{
						// Rejected pairs are 0→1 here, 1→0 below and any other differing pair
						// through the generic check. Each returns with clipboardItems still
						// filled, so Escape or a new cut is needed to drop them.
						if(clipboardSource == 0 && destLevelBehaviour == 1)
						{
							
							MessageBox.Show(Utilities.DecodeBase64Unicode("WQBvAHUAIABjAGEAbgBuAG8AdAAgAGQAaQByAGUAYwB0AGwAeQAgAHAAdQB0ACAAYQBuAHkAIABkAG8AYwB1AG0AZQBuAHQAIAB0AG8AIABhAG4AeQAgAG8AZgAgAHQAaABlACAAYwB1AHMAdABvAG0AZQByACcAcwAgAHMAdAByAHUAYwB0AHUAcgBlAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
							return; //cant do a move

						}
						else if(clipboardSource == 0 && destLevelBehaviour == 2)
						{
							// Kind 0 into kind 2 is a copy. The personal record is read and
							// inserted into the general repository under the destination path with
							// a fresh timestamp. Only after a successful insert is it audited and
							// deleted from the personal store. Columns 0, 1 and 2 are passed as a
							// string, a byte array and a string.
							PersonalDocuments.DocumentRepository personalDocuments = new PersonalDocuments.DocumentRepository();
							DataTable dtDoc = personalDocuments.GetDocument(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name));
							
							this.Cursor = Cursors.WaitCursor;
							// A missing or empty source record skips this item without a message
							// and only restores the cursor.
							if(dtDoc != null && dtDoc.Rows.Count > 0)
							{
								try
								{
									string timeStamp = Session.AppState.GetCurrentTimeStamp();
								
									GeneralDocuments.DocumentRepository generalDocuments = new GeneralDocuments.DocumentRepository();	
								
									// A false result throws, so the inner catch restores the
									// cursor, shows the message and ends the whole paste.
									if(generalDocuments.InsertDocumentFromBytes(timeStamp,Convert.ToString(dtDoc.Rows[0][0]),(byte[])dtDoc.Rows[0][1],scenarioCode,Convert.ToString(dtDoc.Rows[0][2]),structureTree.SelectedNode.FullPath) == true)
									{	
										actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAAOgAgAA==") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("XAA=")+Convert.ToString(dtDoc.Rows[0][0]));
										personalDocuments.DeleteDocument(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name));
										
									}
									else
										throw new Exception("The document " + Convert.ToString(dtDoc.Rows[0][0]) + " could not be saved.");
								}
								catch(Exception ex)
								{
									this.Cursor = Cursors.Default;
									MessageBox.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Error);
									return;
								}
							}
							this.Cursor = Cursors.Default ;
						}
						else if(clipboardSource == 2 && destLevelBehaviour == 1)
						{
							// Kind 2 into kind 1 saves the content from GetDocumentContent as a
							// customer document for the destination customerCode and scenarioCode,
							// then purges the general record. A false save skips both the audit
							// and the purge without a message, and the loop continues.
							GeneralDocuments.DocumentRepository generalDocuments = new GeneralDocuments.DocumentRepository();
							DataTable dtDoc = generalDocuments.GetDocumentContent(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name));
							
							this.Cursor = Cursors.WaitCursor;
							if(dtDoc != null && dtDoc.Rows.Count > 0)
							{
								try
								{
									string timeStamp = Session.AppState.GetCurrentTimeStamp();
									
									CustomerDocuments.DocumentRepository customerDocuments = new CustomerDocuments.DocumentRepository();	
									
									if(customerDocuments.SaveDocumentBytes(timeStamp,customerCode,scenarioCode,0,Convert.ToString(dtDoc.Rows[0][0]),(byte[])dtDoc.Rows[0][1],Convert.ToString(dtDoc.Rows[0][2]),structureTree.SelectedNode.FullPath) == true)
									{	
										actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAAOgAgAA==") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("XAA=")+Convert.ToString(dtDoc.Rows[0][0]));
										generalDocuments.PurgeDocument(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name));
										
									}
								}
								catch(Exception ex)
								{
									this.Cursor = Cursors.Default;
									MessageBox.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Error);
									return;
								}
							}
							
							this.Cursor = Cursors.Default ;
						}
						else if(clipboardSource == 1 && destLevelBehaviour == 0)
						{
							MessageBox.Show(Utilities.DecodeBase64Unicode("WQBvAHUAIABjAGEAbgBuAG8AdAAgAG0AbwB2AGUAIABhAG4AeQAgAGQAbwBjAHUAbQBlAG4AdAAgAGYAcgBvAG0AIABnAGUAbgBlAHIAYQBsACAAcwB0AHIAdQBjAHQAdQByAGUAIAB0AG8AIAB5AG8AdQByACAAcABlAHIAcwBvAG4AYQBsACAAcwB0AHIAdQBjAHQAdQByAGUALgA="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
							return;	
						}
						else if(clipboardSource != destLevelBehaviour)
						{
							MessageBox.Show("The document cannot be moved into a structure of another kind.","",MessageBoxButtons.OK,MessageBoxIcon.Information);
							return;
						}
						else if(destLevelBehaviour == 0)
						{
							PersonalDocuments.DocumentRepository personalDocuments = new PersonalDocuments.DocumentRepository();
							personalDocuments.MoveDocument(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name),scenarioCode,structureTree.SelectedNode.FullPath);
							actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAAOgAgAA==") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("XAA=")+((ListViewItem)clipboardItems[x]).Text);
						}
						else if(destLevelBehaviour == 1)
						{
							CustomerDocuments.DocumentRepository customerDocuments = new CustomerDocuments.DocumentRepository();
							// For kind 1, the destination node's customerCode is passed together
							// with scenarioCode and the path.
							customerDocuments.UpdateDocumentCustomer(customerCode,scenarioCode,structureTree.SelectedNode.FullPath,Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name));
							actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAAOgAgAA==") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("XAA=")+((ListViewItem)clipboardItems[x]).Text);
						}
						else if(destLevelBehaviour == 2)
						{
							GeneralDocuments.DocumentRepository generalDocuments = new GeneralDocuments.DocumentRepository();
							generalDocuments.MoveDocumentToParent(Convert.ToInt64(((ListViewItem)clipboardItems[x]).Name),scenarioCode,structureTree.SelectedNode.FullPath);
							actionLogger.CreateNewAuditUpdateLog(ActionLogging.ActionLogger.ActionLogOperation.Option32,Utilities.DecodeBase64Unicode("RABvAGMAdQBtAGUAbgB0ACAAOgAgAA==") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("XAA=")+((ListViewItem)clipboardItems[x]).Text);
						}

						// Items from the two copy pairs are not re-added, since their source
						// record was deleted or purged above. Same-kind moves get their original
						// ListViewItem back in the list.
						if(!((clipboardSource == 0 && destLevelBehaviour == 2) || (clipboardSource == 2 && destLevelBehaviour == 1)))
						documentListView.Items.Add((ListViewItem)clipboardItems[x]);					
					}
					// One notice is shown after the loop for the copy pairs, not one per document.
					if(((clipboardSource == 0 && destLevelBehaviour == 2)) || (clipboardSource == 2 && destLevelBehaviour == 1))
					{
						MessageBox.Show(Utilities.DecodeBase64Unicode("VABoAGUAIABkAG8AYwB1AG0AZQBuAHQAcwAgAGgAYQBzACAAYgBlAGUAbgAgAHMAZQBuAHQAIABmAG8AcgAgAGEAcABwAHIAbwB2AGEAbAAuAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
							
					}
				
					// The clipboard is reset only when the loop finishes without an early return.
					clipboardSource = 0;
					clipboardItems.Clear();
					documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count + Utilities.DecodeBase64Unicode("IABdAA==");
				}
			
			}
			catch (Exception ex)
			{
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}
		
		/// <summary>
		/// Collects one temporary file name per selected document and opens the Email form modally
		/// with that list. It requires Permission18 or the same fixed user name that delete
		/// accepts. Each kind uses its own repository export call. The form still opens with an
		/// empty list when nothing is selected or the Tag matches none of the three strings.
		/// </summary>
		private void EmailDocuments(object sender, System.EventArgs e)
		{
			if(Security.PermissionLoader.Permission18 || Session.AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
			{
				System.Collections.ArrayList selectedDocuments = new System.Collections.ArrayList();
				if(documentListView.SelectedItems.Count >= 1)
				{
					if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==")) // selection is for personal doc flag equals 0
					{	
						PersonalDocuments.DocumentRepository personalDocuments = new PersonalDocuments.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)
							{
						
								// The returned name is added unchanged, one entry per selected
								// item, in list order.
								documentName = personalDocuments.SaveDocumentToTempFile(Convert.ToInt64(item.Name));
						
								selectedDocuments.Add(documentName);
							}
						}
					}
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))// selection is for customer doc flag equals 1
					{
						CustomerDocuments.DocumentRepository customerDocuments = new CustomerDocuments.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)
							{
						
								documentName = customerDocuments.ExtractDocumentToTemp(Convert.ToInt64(item.Name));
						
								selectedDocuments.Add(documentName);
							}
						}
					}
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=")) // selection is for general doc // flag equals 2
					{
						GeneralDocuments.DocumentRepository generalDocuments = new GeneralDocuments.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)	
							{
								documentName = generalDocuments.ExtractDocumentToTemp(Convert.ToInt64(item.Name));
						
								selectedDocuments.Add(documentName);	
							}
						}
					}
				}

				Email emailform = new Email(selectedDocuments);
				emailform.Owner = this;
				emailform.StartPosition = FormStartPosition.CenterScreen;
				emailform.ShowDialog();
			}
			else
			{
				MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAcwBlAG4AZAAgAGUAbQBhAGkAbAAuAA=="),Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Returns the first top-level node whose Name converts to 1. If none matches, a new
		/// detached TreeNode is returned rather than null, so callers get an empty node with no
		/// children. Convert.ToInt64 throws on a non-numeric Name met before a match.
		/// </summary>
		public TreeNode GetCustomerNode()
		{
			TreeNode nodeCustomer = new TreeNode();

			foreach(TreeNode topNode in structureTree.Nodes)
			{
				if(Convert.ToInt64(topNode.Name) == 1)
				{
					nodeCustomer = topNode ;
					break;
				}
			}
			return nodeCustomer;
		}
	}
}
