using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ActionLogging;
using Session;
using Security;
using static KYC.StructureAccess;

namespace KYC
{
	// The cabinet's handlers that open the document dialogs BrowseDoc, Export, Scanning, Import, saveaspdf and Email;
	// out of the build until those dialogs exist (they also need StructureAccess.Password.cs).
	public partial class Structure : System.Windows.Forms.Form
	{
		partial void HookDocumentHandlers()
		{
			this.browseDocumentMenuItem.Click += new System.EventHandler(this.UploadDocumentClick);
			this.addDocumentMenuItem.Click += new System.EventHandler(this.ScanClick);
			this.importStructureMenuItem.Click += new System.EventHandler(this.ImportStructure);
			this.exportStructureMenuItem.Click += new System.EventHandler(this.ExportClick);
			this.openMenuItem.Click += new System.EventHandler(this.ConvertSelectedToPdf);
			this.copyMenuItem.Click += new System.EventHandler(this.EmailDocuments);
		}

		private void UploadDocumentClick(object e, System.EventArgs m)
		{
			try
			{
				if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
				{
					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}

				MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvAHQAZQA6ACAAQQBsAGwAIAB0AGgAZQAgAGQAbwBjAHUAbQBlAG4AdABzACAAbwB0AGgAZQByACAAdABoAGEAbgAgACIAdABpAGYAIgAgAGEAbgBkACAAIgBwAGQAZgAiACAAdwBpAGwAbAAgAGIAZQAgAHMAawBpAHAAcABlAGQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					long customerCode = 0;
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);
					}
					
					string[] FileNames = openFileDialog.FileNames;
                                        BrowseDoc structure = new BrowseDoc(openFileDialog.FileNames, Convert.ToInt64(structureTree.SelectedNode.Name), customerCode, Convert.ToString(structureTree.SelectedNode.Tag), structureTree.SelectedNode.FullPath);

					
					structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					structure.Owner = this;
					structure.ShowDialog();
                    TreeViewEventArgs args = new TreeViewEventArgs(structureTree.SelectedNode);
					OnTreeAfterSelect(e, args);

					documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
				}
				
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}

		private void ExportClick(object e, System.EventArgs m)
		{
			try
			{
				if (Convert.ToString(structureTree.SelectedNode.Tag) != Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
				{
					if (!PermissionLoader.Permission11 && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
					{
						MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAZQB4AHAAbwByAHQAIABhAG4AeQAgAHMAdAByAHUAYwB0AHUAcgBlAC4A"), Utilities.DecodeBase64Unicode(""),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}
				if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					Export structure;
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						structure = new Export(folderBrowser.SelectedPath, Convert.ToInt64(structureTree.SelectedNode.Name), Convert.ToString(structureTree.SelectedNode.Tag));
						structure.Owner = this;
						structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						structure.ShowDialog();

						if (structure.bSuccess)
						{
							new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option39, Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUAIABOAGEAbQBlACAAOgAgACcA") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("'///JVlXzaJWaUXDpA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
						}
					}
					else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==") || Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
					{
						structure = new Export(folderBrowser.SelectedPath, Convert.ToInt64(structureTree.SelectedNode.Name), Convert.ToString(structureTree.SelectedNode.Tag), structureTree.SelectedNode.Text);
						structure.Owner = this;
						structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						structure.ShowDialog();
						if (structure.bSuccess)
						{
							new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option39, Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUAIABOAGEAbQBlACAAOgAgACcA") + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("'///JVlXzaJWaUXDpA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}

		}

		private void ScanClick(object e, System.EventArgs m)
		{
			try
			{
				long customerCode = 0;

				if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
				{
					customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);
				}

				

				if (Convert.ToString(structureTree.SelectedNode.Tag)	!= Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
				{
					if (!PermissionLoader.Permission14 && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
					{
						MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAcwBjAGEAbgAgAGEAbgB5ACAAZABvAGMAdQBtAGUAbgB0AA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK,
						MessageBoxIcon.Error);
						return;
					}

					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}
				Scanning structure = new Scanning(customerCode, Convert.ToInt64(structureTree.SelectedNode.Name), Convert.ToString(structureTree.SelectedNode.Tag), structureTree.SelectedNode.FullPath);
				structure.Owner = this;
				structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				structure.ShowDialog();
                TreeViewEventArgs args = new TreeViewEventArgs(structureTree.SelectedNode);
				OnTreeAfterSelect(e, args);
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}

		private void ImportStructure(object sender, EventArgs e)
		{
			try
			{
				if(PermissionLoader.Permission12 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					// check for whether user is trying to import to "General" structure without password: start
					if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") && AppState.UserName !=Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
					{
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
						DialogResult dr=MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB5AG8AdQAgAHcAYQBuAHQAIAB0AG8AIABpAG0AcABvAHIAdAAgAHMAZQBsAGUAYwB0AGUAZAAgAHMAdAByAHUAYwB0AHUAcgBlAD8ACgBOAG8AdABlADoAIABBAGwAbAAgAHQAaABlACAAZABvAGMAdQBtAGUAbgB0AHMAIABvAHQAaABlAHIAIAB0AGgAYQBuACAAIgB0AGkAZgAiACAAYQBuAGQAIAAiAHAAZABmACIAIAB3AGkAbABsACAAYgBlACAAcwBrAGkAcABwAGUAZAAuAA=="),
							Utilities.DecodeBase64Unicode(""),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if(dr==DialogResult.Yes)
						{
							if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
							{			
								Import im=new Import(folderBrowser.SelectedPath, Convert.ToInt64(structureTree.SelectedNode.Name) );  
								im.Owner=this;
								im.StartPosition=FormStartPosition.CenterScreen;
								im.ShowDialog();
                                if (im.bSuccess)
                                {
                                    ActionLogger oh = new ActionLogger();
                                    oh.LogAction(ActionLogger.ActionLogOperation.StructureImported, Utilities.DecodeBase64Unicode("RABlAHMAdABpAG4AYQB0AGkAbwBuACAAUwB0AHIAdQBjAHQAdQByAGUAIAA6ACAAJwA="
                                        ) 
                                        + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("JwAgAEYAcgBvAG0AIAAnAA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
                                }
							}
							else
							{
								long id=0;
								if(structureTree.SelectedNode.Level==0)
									id=0;
								else if(structureTree.SelectedNode.Level>0)
									id=Convert.ToInt64(structureTree.SelectedNode.Name);
								Import im=new Import(folderBrowser.SelectedPath, id, Convert.ToString(structureTree.SelectedNode.Tag) );  
								im.Owner=this;
								im.StartPosition=FormStartPosition.CenterScreen;
								im.ShowDialog();	
                                if (im.bSuccess)
                                {
                                    ActionLogger oh = new ActionLogger();
                                    oh.LogAction(ActionLogger.ActionLogOperation.StructureImported, Utilities.DecodeBase64Unicode("RABlAHMAdABpAG4AYQB0AGkAbwBuACAAUwB0AHIAdQBjAHQAdQByAGUAIAA6ACAAJwA="
                                        ) 
                                        + structureTree.SelectedNode.FullPath + Utilities.DecodeBase64Unicode("JwAgAEYAcgBvAG0AIAAnAA==") + folderBrowser.SelectedPath + Utilities.DecodeBase64Unicode("JwA="));
                                }
							}
							TreeViewCancelEventArgs e1=new TreeViewCancelEventArgs(structureTree.SelectedNode, false, TreeViewAction.ByMouse);
							OnTreeBeforeExpand(sender, e1);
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
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"),
                    Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"),
                    Utilities.DecodeBase64Unicode(""), ex.Message);						
			}
		}		

		private void ConvertSelectedToPdf(object sender, EventArgs e)
		{			
			int type=0;
			ArrayList tifIds=new ArrayList();			
			StoreDocumentRepository obj=new StoreDocumentRepository();
			if(documentListView.SelectedItems.Count==0)
			{
				MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvACAAZABvAGMAdQBtAGUAbgB0ACAAaABhAHMAIABiAGUAZQBuACAAcwBlAGwAZQBjAHQAZQBkAC4A"),
					Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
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
					DocumentUsageQuery classify=new DocumentUsageQuery();
					DataTable dt=classify.GetDocumentUsers(Convert.ToInt64(documentListView.SelectedItems[0].Name),type);
					if(dt!=null && dt.Rows.Count==0)
					{
						tifIds.Add(documentListView.SelectedItems[0].Name);
					}
					else
					{
						if(Convert.ToInt64(dt.Rows[0][0]) == AppState.MaxRecordCount)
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
						
						foreach(ListViewItem lvi in documentListView.Items )
						{
							if(lvi.Selected && (lvi.Text.ToUpper().EndsWith(Utilities.DecodeBase64Unicode("")) || lvi.Text.ToUpper().EndsWith(Utilities.DecodeBase64Unicode(""))))
							{
								DocumentUsageQuery classify=new DocumentUsageQuery();
								DataTable dt=classify.GetDocumentUsers(Convert.ToInt64(lvi.Name),type);
								if(dt!=null && dt.Rows.Count==0)
								{
									tifIds.Add(lvi.Name);
								}
								else
								{
									if(Convert.ToInt64(dt.Rows[0][0]) == AppState.MaxRecordCount)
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
				
				if(tifIds.Count==0)
				{
					MessageBox.Show(Utilities.DecodeBase64Unicode("VABoAGUAcgBlACAAYQByAGUAIABuAG8AIAB0AGkAZgAgAGQAbwBjAHUAbQBlAG4AdAAvAHMAIABzAGUAbABlAGMAdABlAGQAIABmAG8AcgAgAGMAbwBuAHYAZQByAHQAaQBuAGcAIAB0AG8AIABwAGQAZgAuACAAUABsAGUAYQBzAGUAIABzAGUAbABlAGMAdAAgAHQAaQBmACAAZABvAGMAdQBtAGUAbgB0ACAAdABvACAAYwBvAG4AdgBlAHIAdAAgAGkAdAAgAHQAbwAgAHAAZABmAC4A"),
						Utilities.DecodeBase64Unicode(""),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
                    saveaspdf saveaspdfobj = new saveaspdf(GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level),Convert.ToInt64(structureTree.SelectedNode.Name),tifIds, structureTree.SelectedNode.FullPath,type);
					saveaspdfobj.Owner=this;
					saveaspdfobj.StartPosition=FormStartPosition.CenterScreen;
					saveaspdfobj.ShowDialog();
					TreeViewEventArgs tvea=new TreeViewEventArgs(structureTree.SelectedNode);
					OnTreeAfterSelect(sender, tvea);
					documentCountLabel.Text= Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
				}
			}
		}

		private void EmailDocuments(object sender, System.EventArgs e)
		{
			if(Security.PermissionLoader.Permission18 || Session.AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
			{
				System.Collections.ArrayList selectedDocuments = new System.Collections.ArrayList();
				if(documentListView.SelectedItems.Count >= 1)
				{
					if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==")) // selection is for personal doc flag equals 0
					{	
						DocumentStorage.DocumentRepository ob = new DocumentStorage.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)
							{
						
								documentName = ob.SaveDocumentToTempFile(Convert.ToInt64(item.Name));
						
								selectedDocuments.Add(documentName);
							}
						}
					}
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))// selection is for customer doc flag equals 1
					{
						DocumentStore.DocumentRepository ob = new DocumentStore.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)
							{
						
								documentName = ob.ExtractDocumentToTemp(Convert.ToInt64(item.Name));
						
								selectedDocuments.Add(documentName);
							}
						}
					}
					else if(Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=")) // selection is for general doc // flag equals 2
					{
						DocumentManagement.DocumentRepository ob = new DocumentManagement.DocumentRepository();
					
						string documentName="";
				
						foreach(System.Windows.Forms.ListViewItem item in documentListView.Items)
						{
							if(item.Selected)	
							{
								documentName = ob.ExtractDocumentToTemp(Convert.ToInt64(item.Name));
						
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
	}
}
