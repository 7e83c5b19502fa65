using System;
using System.Data;
using System.Windows.Forms;
using CustomerStructures;
using ActionLogging;
using PersonnelRecords;
using DataAccess;
using Session;
using Security;
using static KYC.StructureAccess;

namespace KYC
{
	// The cabinet's handlers that open the dialogs AddStructure, Customer, Customer_Popup, Detail and Password;
	// out of the build until those dialogs exist, together with StructureAccess.Password.cs.
	public partial class Structure : System.Windows.Forms.Form
	{
		partial void HookDialogHandlers()
		{
			this.addCustomerMenuItem.Click += new System.EventHandler(this.NewCustomerClick);
			this.addStructureMenuItem2.Click += new System.EventHandler(this.AddStructureClick);
			this.addStructureMenuItem.Click += new System.EventHandler(this.AddStructureClick);
			this.markCompletedMenuItem.Click += new System.EventHandler(this.EditCustomer);
			this.editMenuItem.Click += new System.EventHandler(this.ShowStructureDetail);
			this.passwordProtectMenuItem.Click += new System.EventHandler(this.OnPasswordProtectClick);
		}

		// Sets the password of the selected General structure.
		private void OnPasswordProtectClick(object sender, EventArgs e)
		{
			long structureCode = Convert.ToInt64(structureTree.SelectedNode.Name);
			if (!CanAccess(structureCode))
				return;

			Password password = new Password(false);
			password.StructureCode = structureCode;
			password.Owner = this;
			password.StartPosition = FormStartPosition.CenterScreen;
			password.ShowDialog();
		}

		partial void CheckPassword(long structureCode, ref bool valid)
		{
			valid = PasswordProtected(structureCode);
		}

		private void NewCustomerClick(object e, System.EventArgs m)
		{
			if (PermissionLoader.Permission03 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
			{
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

		private void OnCustomerCreated()
		{

		}

		private void AddStructureClick(object e, System.EventArgs m)
		{
			try
			{
                if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					if (!CanAccess(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
					if (!structureTree.SelectedNode.IsExpanded && !PasswordProtected(Convert.ToInt64(structureTree.SelectedNode.Name))) return;
				}

                TreeNode currentNode = structureTree.SelectedNode;

				AddStructure child = new AddStructure();
				child.Owner = this;
				child.StartPosition = FormStartPosition.CenterScreen;
				child.ShowDialog();

				if (child.strutcurename != "")
				{
					if (Convert.ToString(structureTree.SelectedNode.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
					{
						if (!PermissionLoader.Permission05 && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
						{
							MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAYQBkAGQAIABzAHQAcgB1AGMAdAB1AHIAZQA="), Utilities.DecodeBase64Unicode(""),						MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						structureTree.SelectedNode = currentNode;
						
						CustomerStructureRepository structure_obj = new CustomerStructureRepository();

						long customerCode = 0, parentCode = 0;
						if (structureTree.SelectedNode.Level == 1)
							parentCode = 0;
						else if (structureTree.SelectedNode.Level > 1)
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);

						if (structureTree.SelectedNode.Level == 1)
							customerCode = Convert.ToInt64(structureTree.SelectedNode.Name);
						else if (structureTree.SelectedNode.Level > 1)
							customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);

						
						if (!structure_obj.StructureCodeExists(customerCode, parentCode, child.strutcurename))
						{
							
							if (structure_obj.InsertRecord(child.strutcurename, child.Description, customerCode, parentCode))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMAIAA6ACAA") + structureTree.SelectedNode.FullPath);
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
                        PersonnelStore mst_obj = new PersonnelStore();

						long parentCode = 0;
						if (structureTree.SelectedNode.Level == 0)
							parentCode = 0; // root node
						else
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);


						if (!mst_obj.HasStructureName(child.strutcurename, parentCode))
						{
							string newNumberID = AppState.GetCurrentTimeStamp();
							if (mst_obj.AddStructure(newNumberID, child.strutcurename, parentCode))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsACAAOgAgAA==") + structureTree.SelectedNode.FullPath);
								MessageBox.Show(Utilities.DecodeBase64Unicode("TgBlAHcAIABzAHQAcgB1AGMAdAB1AHIAZQAgAGEAZABkAGUAZAAgAHMAdQBjAGMAZQBzAHMAZgB1AGwAbAB5AC4A"), Utilities.DecodeBase64Unicode(""),
									MessageBoxButtons.OK, MessageBoxIcon.Information);
								long key = mst_obj.ParseUnicodeCode(newNumberID);
								if (key != 0)
								{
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
						StructureRepository mst_obj = new StructureRepository();

						long parentCode = 0;
						if (structureTree.SelectedNode.Level == 0)
							parentCode = 0; // root node
						else
							parentCode = Convert.ToInt64(structureTree.SelectedNode.Name);


						if (!mst_obj.StructureNameExists(child.strutcurename, parentCode))
						{
							string newNumberID = AppState.GetCurrentTimeStamp();

							if (mst_obj.InsertStructure(newNumberID, child.strutcurename, parentCode, structureTree.SelectedNode.FullPath))
							{
								new ActionLogger().SaveLogRecord(ActionLogger.ActionLogOperation.Option37, Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAAgADoAIAA=") + structureTree.SelectedNode.FullPath);
								MessageBox.Show(Utilities.DecodeBase64Unicode("TgBlAHcAIABzAHQAcgB1AGMAdQB0AHIAZQAgAGEAZABkAGUAZAAgAHMAdQBjAGMAZQBzAHMAZgB1AGwAbAB5AA=="), Utilities.DecodeBase64Unicode(""),
									MessageBoxButtons.OK, MessageBoxIcon.Information);
								long key = mst_obj.GetStructureCode(newNumberID);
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

		private void EditCustomer(object sender, EventArgs e)
		{
			try
			{
                if (PermissionLoader.Permission03 || AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
				{
					long nodeId=Convert.ToInt64(structureTree.SelectedNode.Name);
					Customer_Popup cust_popup=new Customer_Popup(nodeId);
					cust_popup.Owner=this ;
					cust_popup.bFromSearch=false;
					cust_popup.StartPosition=FormStartPosition.CenterScreen;
					cust_popup.ShowDialog();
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
			Detail detailView=new Detail(Convert.ToInt64(structureTree.SelectedNode.Name));
			detailView.Owner=this;
			detailView.StartPosition=FormStartPosition.CenterScreen;
			detailView.ShowDialog();
		}
	}
}
