using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CustomerStructures;
using ActionLogging;
using PersonnelRecords;
using CustomerData;
using DataAccess;
using Session;
using static KYC.StructureAccess;
using Security;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{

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

		private void menu_tile_Click(object e, System.EventArgs m)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		public void LoadStructure()
		{
			try
			{

				RemoveDumyNode(structureTree.SelectedNode);
                
                CustomerStructureRepository structure_obj = new CustomerStructureRepository();

                long customerCode = 0;
                if(structureTree.SelectedNode.Level == 1)
                    customerCode = Convert.ToInt64(structureTree.SelectedNode.Name);
                else if (structureTree.SelectedNode.Level > 1)
                    customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);

                long parentCode = 0;
                if(structureTree.SelectedNode.Level == 1)
                    parentCode = 0;
                else
                    parentCode = Convert.ToInt64(structureTree.SelectedNode.Name); //getting the chosen item as parent 
                
                DataTable dt = structure_obj.GetChildCustomers(customerCode, parentCode);

                if (dt != null && dt.Rows.Count > 0)
                {
                    RemoveDumyNode(structureTree.SelectedNode);

                    TreeNode dummy;
                    TreeNode tn;

                    foreach (DataRow r in dt.Rows)
                    {
                        string folderName = Convert.ToString(r[0]);
                        if (!CheckifNodeExistsinList(structureTree.SelectedNode, folderName))
                        {
                            dummy = new TreeNode();
                            dummy.Name = Utilities.DecodeBase64Unicode("MAA=");
                            dummy.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");

                            tn = structureTree.SelectedNode.Nodes.Add(Convert.ToString(r[0]), Convert.ToString(r[1]), 1);
                            tn.Name = Convert.ToString(r[0]);
                            tn.Nodes.Add(dummy);
                            tn.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                        }
                    }
                    if (!structureTree.SelectedNode.IsExpanded)
                        structureTree.SelectedNode.Expand();
                }
			}
			catch (Exception ex)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("TABvAGEAZABTAHQAcgB1AGMAdAB1AHIAZQA="), ex.Message);
			}

		}

        private void HighlightSearchResults(object sender, EventArgs e)
        {
            try
            {
                TreeNode child;
                child = new TreeNode();
                foreach (TreeNode node in structureTree.Nodes)
                {
                    if (Convert.ToInt64(node.Name) == 1)
                    {
                        child = node;
                        break;
                    }
                }

                child.Expand();
                                
                foreach(TreeNode node in child.Nodes)
                {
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
