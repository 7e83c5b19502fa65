using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using ActionLogging;
using DataAccess;
using JL4kBMIec9l5x2lJmX;
using Security;
using Session;
using StorageDocumentRepository = DocumentStorage.DocumentRepository;
using StoreDocumentRepository = DocumentStore.DocumentRepository;
using ManagementDocumentRepository = DocumentManagement.DocumentRepository;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{
        public void deleteGeneralStructure() 

		{
			bool hasChance=false;
			StructureRepository dbq1=new StructureRepository();

			//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
			if(dbq1.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
				hasChance=true;
		
			                              
			if(!hasChance)
			{
				if(dbq1.HasActiveChildStructures(Convert.ToInt64(structureTree.SelectedNode.Name)))
				{
					DataTable temp=dbq1.GetActiveChildStructures(Convert.ToInt64(structureTree.SelectedNode.Name));
					if(temp!=null && temp.Rows.Count>0)
					{
						for (int i=0; i<temp.Rows.Count; i++)
						{
							//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
							if(dbq1.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
							{ 
								hasChance = true;
								break;
							}
							//finds sub-structures 
							if(!hasChance)
								hasChance = hasGeneralSubstructure(Convert.ToInt64(temp.Rows[i][0]));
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
						if(dbq1.HasActiveDocuments(Convert.ToInt64(structureTree.SelectedNode.Name)))
							hasChance=true;
					}
				}
			}
			if(!hasChance)
			{
				TreeNode nTemp=structureTree.SelectedNode;
                dbq1.DeleteStructure(Convert.ToInt64(structureTree.SelectedNode.Name), structureTree.SelectedNode.Parent.FullPath);
				structureTree.SelectedNode=structureTree.SelectedNode.Parent;
				nTemp.Remove();
			}
			else
			{
				DialogResult dr=MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAZQBkACAAcwB0AHIAdQBjAHQAdQByAGUAIABvAHIAIABvAG4AZQAgAG8AZgAgAGkAdABzACAAcwB1AGIAIABzAHQAcgB1AGMAdAB1AHIAZQBzACAAYwBvAG4AdABhAGkAbgBzACAAZABvAGMAdQBtAGUAbgB0AC8AcwAuAAoARABlAGwAZQB0AGkAbgBnACAAdABoAGkAcwAgAHMAdAByAHUAYwB0AHUAcgBlACAAdwBpAGwAbAAgAGEAbABzAG8AIABkAGUAbABlAHQAZQAgAGEAbABsACAAaQB0AHMAIABzAHUAYgAgAHMAdAByAHUAYwB0AHUAcgBlAC8AcwAgAGEAbgBkACAAZABvAGMAdQBtAGUAbgB0AHMALgAKAEEAcgBlACAAeQBvAHUAIABzAHUAcgBlACAAeQBvAHUAIAB3AGEAbgB0ACAAdABvACAAZABlAGwAZQB0AGUAIAB0AGgAaQBzACAAcwB0AHIAdQBjAHQAdQByAGUAPwA="),
					Utilities.DecodeBase64Unicode(""),
					MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(dr==DialogResult.Yes)
				{
					TreeNode nTemp=structureTree.SelectedNode;
                    dbq1.DeleteStructure(Convert.ToInt64(structureTree.SelectedNode.Name), structureTree.SelectedNode.Parent.FullPath);
					structureTree.SelectedNode=structureTree.SelectedNode.Parent;
					nTemp.Remove(); 
				}
			}
		}
		// this function recursively checks for sub structure of this structure.
		// returns true upon finding sub-structure
		// returns false if there is no substructure 
		// ParentCode is the Code of current stucture
		public bool hasGeneralSubstructure(long ParentCode)
		{
			bool hasChance=false;
			StructureRepository dbq2=new StructureRepository();
			DataTable dt=dbq2.GetActiveChildStructures(ParentCode);
            // we found some sub structure here.lets check them
			if(dt!=null && dt.Rows.Count>0)
			{
				for (int i=0; i<dt.Rows.Count; i++)
				{
					//upon return of HasActiveDocuments() the value of hasChance will be true if that structure/folder has any document 
					if(dbq2.HasActiveDocuments(ParentCode))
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
				if(dbq2.HasActiveDocuments(ParentCode))
					hasChance=true;
			}
			return hasChance;
		}
		private void HandleListItemDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				ListViewItem lvitem =(ListViewItem)e.Data.GetData(typeof(ListViewItem));
				MessageBox.Show(lvitem.Text);
			}
		}

		private void UpdateDocumentContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Right)
			{
				ListViewItem li=documentListView.GetItemAt(e.X,e.Y);
				if(li==null)
					documentListView.ContextMenuStrip=null;
				else
					documentListView.ContextMenuStrip=documentContextMenu;
			}
			else
				documentListView.ContextMenuStrip=null;
		}
	}
}
