/*
 * Handlers for the structure form's menu commands that act on the node selected in structureTree,
 * using its Tag as the node's kind and its Name as a numeric code. Most handlers follow the same
 * path: compare the Tag with encoded kind constants, gate on a permission flag or one encoded user
 * name, then call CanAccess and PasswordProtected, then open a modal dialog (BrowseDoc, Export,
 * Scanning or AddStructure). Afterwards they either rerun OnTreeAfterSelect or add child nodes
 * directly. New child nodes get a placeholder child so they can be expanded, and LoadStructure
 * removes that placeholder before filling real children. GetCustomerCodefromTreeNode finds the
 * customer code from a node's level-1 ancestor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CustomerStructures;
using ActionLogging;
using PersonalStructures;
using CustomerData;
using DataAccess;
using Session;
using static KYC.StructureAccess;
using Security;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Uploads the files the user picks through BrowseDoc for the selected node, then refreshes
		/// the node's view and the document count label.
		/// </summary>
		private void UploadDocumentClick(object sender, System.EventArgs e)
		{
			try
			{
				// Only nodes of this one kind go through the access check here. The password check
				// runs only while the node is collapsed, so an expanded node skips the prompt.
				if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
				{
					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}

				// This notice is shown on every upload, before the file dialog opens, even if the
				// user then cancels.
				MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvAHQAZQA6ACAAQQBsAGwAIAB0AGgAZQAgAGQAbwBjAHUAbQBlAG4AdABzACAAbwB0AGgAZQByACAAdABoAGEAbgAgACIAdABpAGYAIgAgAGEAbgBkACAAIgBwAGQAZgAiACAAdwBpAGwAbAAgAGIAZQAgAHMAawBpAHAAcABlAGQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// The customer code stays 0 unless the node is of the customer kind, in which
					// case it comes from the node's level-1 ancestor.
					long customerCode = 0;
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);
					}
					
					string[] FileNames = openFileDialog.FileNames;
                                        // BrowseDoc gets every selected file name, the node code,
                                        // the customer code, the kind tag and the node's full
                                        // path, so it can store the files against that position in
                                        // the tree.
                                        BrowseDoc structure = new BrowseDoc(openFileDialog.FileNames, Convert.ToInt64(structureTree.SelectedNode.Name), customerCode, Convert.ToString(structureTree.SelectedNode.Tag), structureTree.SelectedNode.FullPath);

					
					structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					structure.Owner = this;
					structure.ShowDialog();
                    // Rerunning the after-select handler for the same node updates that node's
                    // view, so the count built on the next lines is read only after that handler
                    // has finished.
                    TreeViewEventArgs args = new TreeViewEventArgs(structureTree.SelectedNode);
					OnTreeAfterSelect(sender, args);

					documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
				}
				
			}
			catch (Exception ex)
			{
				// Any exception ends here, including a null selection or a Name that
				// Convert.ToInt64 cannot parse. Only the message is logged, and the user is shown
				// nothing.
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}

		/// <summary>
		/// Exports the selected node's contents to a folder the user picks, and writes an
		/// action-log record when the Export dialog reports success.
		/// </summary>
		private void ExportClick(object sender, System.EventArgs e)
		{
			try
			{
				// Nodes of one kind bypass every check below. Any other kind needs Permission11 or
				// the encoded user name, and then the same access and password checks used for
				// uploads.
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
					// Export is built in two ways. The customer kind passes no display text, while
					// the two other listed kinds also pass the node's Text. A node with any other
					// tag gets no dialog at all, even after a folder is chosen.
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						structure = new Export(folderBrowser.SelectedPath, Convert.ToInt64(structureTree.SelectedNode.Name), Convert.ToString(structureTree.SelectedNode.Tag));
						structure.Owner = this;
						structure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						structure.ShowDialog();

						// bSuccess is read only after ShowDialog returns, so the log records only
						// exports that the dialog itself marked as successful.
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
						// Same success-only logging as the customer branch, built from the node's
						// full path and the chosen folder.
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

		/// <summary>
		/// Creating a customer needs Permission03 or the encoded user name. Unlike the other
		/// commands, this one never reads the selected node.
		/// </summary>
		private void NewCustomerClick(object sender, System.EventArgs e)
		{
			if (PermissionLoader.Permission03 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
			{
				// The Customer form opens modelessly as a child of this form's MDI parent. Its
				// NewCustomer event is wired to OnCustomerCreated, so the tree reloads whenever
				// that form signals a new customer.
				Customer customer = new Customer();
				customer.MdiParent = this.MdiParent;
				customer.NewCustomer += new Customer.CheckForNewCustomer(OnCustomerCreated);
				customer.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				customer.Show();
			}
			else
			{
				MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAYwByAGUAYQB0AGUAIABjAHUAcwB0AG8AbQBlAHIA"), "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Reloads the customer list into the node returned by GetCustomerNode, so a customer
		/// created in the separate form shows up in the tree.
		/// </summary>
		private void OnCustomerCreated()
		{
			LoadCustomersInNode(GetCustomerNode());
		}

		/// <summary>
		/// Opens the Scanning dialog for the selected node, then refreshes the node the same way an
		/// upload does.
		/// </summary>
		private void ScanClick(object sender, System.EventArgs e)
		{
			try
			{
				// The customer code is worked out before the permission check, so a selection at
				// level 0 with the customer tag throws here and is only logged.
				long customerCode = 0;

				if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
				{
					customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);
				}

				

				// The same gating as export, except that Permission14 is the flag that allows
				// scanning.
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
				OnTreeAfterSelect(sender, args);
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode(""), ex.Message);
			}
		}




		/// <summary>
		/// Adds a named structure under the selected node. The new record goes to one of three
		/// repositories, chosen by the node's kind.
		/// </summary>
		private void AddStructureClick(object sender, System.EventArgs e)
		{
			try
			{
                // The access and password checks apply only to one kind, and the encoded user name
                // skips them.
                if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}

                // The selection is saved before the modal dialog and put back below, so the level
                // and code read later come from the node that was selected when the command
                // started.
                TreeNode currentNode = structureTree.SelectedNode;

				AddStructure child = new AddStructure();
				child.Owner = this;
				child.StartPosition = FormStartPosition.CenterScreen;
				child.ShowDialog();

				// An empty name from the dialog means nothing is added and no message is shown.
				if (child.strutcurename != "")
				{
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						// The permission check runs only after the user has typed a name, so a
						// refused user still sees the dialog first.
						if (!PermissionLoader.Permission05 && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
						{
							MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAYQBkAGQAIABzAHQAcgB1AGMAdAB1AHIAZQA="), Utilities.DecodeBase64Unicode(""),						MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						structureTree.SelectedNode = currentNode;
						
						CustomerStructureRepository customerStructures = new CustomerStructureRepository();

						// For example, a level-1 node named 42 gives customer 42 and parent 0. A
						// level-3 node named 7 gives parent 7, with the customer taken from its
						// level-1 ancestor. At level 0 both codes stay 0.
						long customerCode = 0, parentCode = 0;
						if (structureTree.SelectedNode.Level == 1)
							parentCode = 0;
						else if (structureTree.SelectedNode.Level > 1)
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);

						if (structureTree.SelectedNode.Level == 1)
							customerCode = Convert.ToInt64(structureTree.SelectedNode.Name);
						else if (structureTree.SelectedNode.Level > 1)
							customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);

						
						// Duplicate names are checked per customer and parent code pair, so the
						// same name can appear under different parents.
						if (!customerStructures.StructureCodeExists(customerCode, parentCode, child.strutcurename))
						{
							
							if (customerStructures.InsertRecord(child.strutcurename, child.Description, customerCode, parentCode))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMAIAA6ACAA") + structureTree.SelectedNode.FullPath);
								// Instead of adding the node by hand, LoadStructure reloads the
								// selected node's children from the database, which picks up the
								// new row.
								LoadStructure();
							}
							else
							{
								MessageBox.Show(Utilities.DecodeBase64Unicode(""), "",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
								return;
							}
						}
						else
						{
							MessageBox.Show(Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUAIAB3AGkAdABoACAAcwBwAGUAYwBpAGYAaQBlAGQAIABuAGEAbQBlACAAYQBsAHIAZQBhAGQAeQAgAGUAeABpAHQAcwAuACAAQwBhAG4AbgBvAHQAIABhAGQAZAAgAGQAdQBwAGwAaQBjAGEAdABlACAAdgBhAGwAdQBlAC4A"),
								"",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							return;
						}

					}
					else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
					{
                        PersonalStructureRepository personalStructures = new PersonalStructureRepository();

						// At level 0 the parent code is 0. Otherwise it is the selected node's own
						// code.
						long parentCode = 0;
						if (structureTree.SelectedNode.Level == 0)
							parentCode = 0; // root node
						else
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);


						if (!personalStructures.HasStructureName(child.strutcurename, parentCode))
						{
							// The timestamp serves as a temporary identifier. It is passed to the
							// insert and then used to look up the stored record's numeric code.
							string newNumberID = AppState.GetCurrentTimeStamp();
							if (personalStructures.AddStructure(newNumberID, child.strutcurename, parentCode))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsACAAOgAgAA==") + structureTree.SelectedNode.FullPath);
								MessageBox.Show(Utilities.DecodeBase64Unicode("TgBlAHcAIABzAHQAcgB1AGMAdAB1AHIAZQAgAGEAZABkAGUAZAAgAHMAdQBjAGMAZQBzAHMAZgB1AGwAbAB5AC4A"), Utilities.DecodeBase64Unicode(""),
									MessageBoxButtons.OK, MessageBoxIcon.Information);
								long key = personalStructures.GetStructureCode(newNumberID);
								// A key of 0 means the lookup failed. The record is still
								// inserted, but no tree node is added until the tree is reloaded.
								if (key != 0)
								{
									// The new node uses the key as its name, image index 1 and a
									// placeholder child so it can be expanded. Its tag matches its
									// parent's kind, so later commands treat it the same way.
									TreeNode tn = structureTree.SelectedNode.Nodes.Add(key.ToString(), child.strutcurename, 1);
									TreeNode dummy = new TreeNode();
									dummy.Name = Utilities.DecodeBase64Unicode("MAA=");
									dummy.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
									tn.Nodes.Add(dummy);
									tn.Tag = Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==");
									tn.Name = key.ToString();

									if (!structureTree.SelectedNode.IsExpanded)
										structureTree.SelectedNode.Expand();
								}
							}
							else
								MessageBox.Show(""
									,
									"",
									MessageBoxButtons.OK,
									MessageBoxIcon.Information);
						}
						else
						{
							MessageBox.Show(
								Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAaQBlAGQAIABzAHQAcgB1AGMAdQB0AHIAZQAgAGEAbAByAGUAYQBkAHkAIABlAHgAaQBzAHQAcwAuACAAQwBhAG4AbgBvAHQAIABhAGQAZAAgAGEAbgB5ACAAZAB1AHAAbABpAGMAYQB0AGUAIAB2AGEAbAB1AGUA"),
								Utilities.DecodeBase64Unicode(""),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						}
					}
					else if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
					{
						// This branch matches the personal one, except that the insert also
						// receives the parent node's full path.
						StructureRepository generalStructures = new StructureRepository();

						long parentCode = 0;
						if (structureTree.SelectedNode.Level == 0)
							parentCode = 0; // root node
						else
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);


						if (!generalStructures.StructureNameExists(child.strutcurename, parentCode))
						{
							string newNumberID = AppState.GetCurrentTimeStamp();

							if (generalStructures.InsertStructure(newNumberID, child.strutcurename, parentCode, structureTree.SelectedNode.FullPath))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgADoAIAA=") + structureTree.SelectedNode.FullPath);
								MessageBox.Show(Utilities.DecodeBase64Unicode("TgBlAHcAIABzAHQAcgB1AGMAdQB0AHIAZQAgAGEAZABkAGUAZAAgAHMAdQBjAGMAZQBzAHMAZgB1AGwAbAB5AA=="), Utilities.DecodeBase64Unicode(""),
									MessageBoxButtons.OK, MessageBoxIcon.Information);
								// The new record's code is fetched by the same timestamp
								// identifier passed to InsertStructure just above.
								long key = generalStructures.GetStructureCode(newNumberID);
								if (key != 0)
								{
									TreeNode tn = structureTree.SelectedNode.Nodes.Add(key.ToString(), child.strutcurename, 1);
									TreeNode dummy = new TreeNode();
									dummy.Name = Utilities.DecodeBase64Unicode("MAA=");
									dummy.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
									tn.Nodes.Add(dummy);
									tn.Tag = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
									tn.Name = key.ToString();

									if (!structureTree.SelectedNode.IsExpanded)
										structureTree.SelectedNode.Expand();
								}
							}
							else
								MessageBox.Show(""
								,
								"",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
						}
						else
						{
							MessageBox.Show(
								Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAaQBlAGQAIABzAHQAcgB1AGMAdQB0AHIAZQAgAGEAbAByAGUAYQBkAHkAIABlAHgAaQBzAHQAcwAuACAAQwBhAG4AbgBvAHQAIABhAGQAZAAgAGEAbgB5ACAAZAB1AHAAbABpAGMAYQB0AGUAIAB2AGEAbAB1AGUA"),
								"",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("dABzAG0AXwBBAGQAZABTAHQAcgB1AGMAdQB0AHIAZQBfAEMAbABpAGMAawA="), ex.Message);
			}
		}

		/// <summary>
		/// Walks up through Parent until it reaches level 1, and returns that node's Name as a
		/// number. For example, a level-3 node leads to its level-2 parent and then its level-1
		/// grandparent, whose Name is parsed. CurrentLevel is trusted as given. A node at level 0
		/// has a null Parent, so callers must pass level 1 or deeper.
		/// </summary>
		public long GetCustomerCodefromTreeNode(TreeNode CurrentNode,int CurrentLevel)
		{
			long customerCode = 0;

			if (CurrentLevel == 1)
			{
				customerCode = Convert.ToInt64(CurrentNode.Name);
				return customerCode;
			}
			else
			{
				TreeNode parentNode = CurrentNode.Parent;
				customerCode = GetCustomerCodefromTreeNode(parentNode, parentNode.Level);
				return customerCode;
			}
		}

		/// <summary>
		/// Maximizes this form.
		/// </summary>
		private void menu_tile_Click(object sender, System.EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		/// <summary>
		/// Fills the selected node's children from the customer structure repository, adding only
		/// rows that are not already present.
		/// </summary>
		public void LoadStructure()
		{
			try
			{

				// The placeholder is removed before the query, so an empty result leaves the node
				// with no placeholder child.
				RemoveDumyNode(structureTree.SelectedNode);
                
                CustomerStructureRepository customerStructures = new CustomerStructureRepository();

                long customerCode = 0;
                // The codes are worked out as in AddStructureClick, except that at level 0 the
                // customer code is 0 and the parent code is the node's own code.
                if(structureTree.SelectedNode.Level == 1)
                    customerCode = Convert.ToInt64(structureTree.SelectedNode.Name);
                else if (structureTree.SelectedNode.Level > 1)
                    customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);

                long parentCode = 0;
                if(structureTree.SelectedNode.Level == 1)
                    parentCode = 0;
                else
                    parentCode = Convert.ToInt64(structureTree.SelectedNode.Name); //getting the chosen item as parent 
                
                // Column 0 of each row is used as the node's code and name, and column 1 as its
                // display text.
                DataTable dt = customerStructures.GetChildCustomers(customerCode, parentCode);

                if (dt != null && dt.Rows.Count > 0)
                {
                    RemoveDumyNode(structureTree.SelectedNode);

                    TreeNode dummy;
                    TreeNode tn;

                    foreach (DataRow r in dt.Rows)
                    {
                        string folderName = Convert.ToString(r[0]);
                        // Rows whose code CheckifNodeExistsinList already finds under the node are
                        // skipped, so reloading after an insert adds only the new row.
                        if (!CheckifNodeExistsinList(structureTree.SelectedNode, folderName))
                        {
                            dummy = new TreeNode();
                            dummy.Name = Utilities.DecodeBase64Unicode("MAA=");
                            dummy.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");

                            tn = structureTree.SelectedNode.Nodes.Add(Convert.ToString(r[0]), Convert.ToString(r[1]), 1);
                            tn.Name = Convert.ToString(r[0]);
                            tn.Nodes.Add(dummy);
                            // Every loaded child gets the customer-kind tag, so commands run on it
                            // take the customer branches.
                            tn.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                        }
                    }
                    // The node is expanded only when at least one row came back.
                    if (!structureTree.SelectedNode.IsExpanded)
                        structureTree.SelectedNode.Expand();
                }
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("TABvAGEAZABTAHQAcgB1AGMAdAB1AHIAZQA="), ex.Message);
			}

		}

        /// <summary>
        /// Recolors the children of the top-level node whose Name parses to 1, either by the search
        /// text or, when the search is empty, by customer status.
        /// </summary>
        private void HighlightSearchResults(object sender, EventArgs e)
        {
            try
            {
                TreeNode child;
                child = new TreeNode();
                foreach (TreeNode node in structureTree.Nodes)
                {
                    // If no top-level node has code 1, child stays an unattached empty node and
                    // the loop below does nothing. A Name that does not parse throws, and the
                    // empty catch at the end absorbs it.
                    if (Convert.ToInt64(node.Name) == 1)
                    {
                        child = node;
                        break;
                    }
                }

                child.Expand();
                                
                foreach(TreeNode node in child.Nodes)
                {
                    // With an empty search, each child is colored by CustomerHasStatus: SteelBlue
                    // if it has a status, Black otherwise. With search text, the match is a
                    // case-insensitive substring test through ToUpper, so "ab" highlights "Cabin"
                    // in Blue and every other child turns Black.
                    if (searchTextBox.Text == "")
                    {
                        if (CustomerDatabase.CustomerHasStatus(Convert.ToInt64(node.Name)))
                            node.ForeColor = System.Drawing.Color.SteelBlue;
                        else
                            node.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (node.Text.ToUpper().Contains(searchTextBox.Text.ToUpper()))
                        node.ForeColor = System.Drawing.Color.Blue;                        
                    else
                        node.ForeColor = System.Drawing.Color.Black;
                }  
                            
            }
            catch { }
         }

		

	}
}
