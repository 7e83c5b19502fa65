/*
 * Shows a tree with three fixed root kinds, loads each node's children only when it is first
 * expanded, and fills a document list from the selected node, using a different repository for
 * each kind. Every node gets a placeholder child so it can be expanded before its children exist,
 * and every child inherits its root's kind string through Tag, which all handlers compare against.
 * The load handler records a starting version from five feeds and enables five poll timers. Each
 * of the three poll handlers here stops its timer when its feed has moved past the recorded
 * version and runs a refresh on the UI thread. Menu handlers act on the selected node and return
 * early unless CanAccess passes.
 */
using System;
using System.Data;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using CustomerStructures;
using DataAccess;
using PersonalStructures;
using Session;
using static KYC.StructureAccess;

namespace KYC
{
	public partial class Structure : System.Windows.Forms.Form
	{
		public delegate void RefreshCustomer();
		public delegate void RefreshDocument();
		public delegate void LoadCustomers(object node);

		/// <summary>
		/// The roots are added before any feed version is read. The timers are enabled only after
		/// all five versions have been read, so an exception from any feed call leaves all five
		/// timers off and only logs.
		/// </summary>
		private void OnStructureLoad(object sender, EventArgs e)
		{
			try
			{
				// Root Names are "0", "1" and "2", but expand and select never parse them. They
				// treat level 0 as parent code 0 or skip it.
				AddRootNode("0", Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="), 4);
				AddRootNode("1", Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"), 0);
				AddRootNode("2", Utilities.DecodeBase64Unicode("RwLkPJ5VQKJhHQPNxYA="), 5);

				documentFeedVersion = documentFeed.GetCurrentId();
				customerFeedVersion = customerFeed.GetLatestVersion();
				structureFeedVersion = structureFeed.GetRefreshCode();
				generalStructureFeedVersion = generalStructureFeed.GetLatestVersion();
				generalDocumentFeedVersion = generalDocumentFeed.GetLatestVersion();
				documentPollTimer.Enabled = true;
				customerPollTimer.Enabled = true;
				structurePollTimer.Enabled = true;
				genRefreshPollTimer.Enabled = true;
				genDocPollTimer.Enabled = true;
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnStructureLoad", exception.Message);
			}
		}

		/// <summary>
		/// The node's Tag is the same text as its label, and later handlers dispatch on that Tag.
		/// The placeholder child makes the tree draw an expand button, so OnTreeBeforeExpand runs
		/// on the first expand.
		/// </summary>
		private void AddRootNode(string code, string kind, int imageIndex)
		{
			TreeNode node = structureTree.Nodes.Add(code, kind, imageIndex, imageIndex);
			node.Tag = kind;
			TreeNode dummyNode = new TreeNode();
			dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
			dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
			node.Nodes.Add(dummyNode);
		}

		/// <summary>
		/// Turning the timers off stops the poll handlers from calling Invoke on a form that has
		/// been closed.
		/// </summary>
		private void OnStructureClosed(object sender, FormClosedEventArgs e)
		{
			documentPollTimer.Enabled = false;
			customerPollTimer.Enabled = false;
			structurePollTimer.Enabled = false;
			genRefreshPollTimer.Enabled = false;
			genDocPollTimer.Enabled = false;
		}

		private void OnTreeBeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
				string kind = Convert.ToString(e.Node.Tag);
				// Deeper nodes carry the repository code from row[0] of AddStructureNodes in Name,
				// and that code is used as the parent code.
				long parentCode = e.Node.Level == 0 ? 0 : Convert.ToInt64(e.Node.Name);
				if (kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
				{
					RemoveDumyNode(e.Node);
					AddStructureNodes(e.Node, new PersonalStructureRepository().FindStructureByUserCode(parentCode), kind);
				}
				else if (kind == Utilities.DecodeBase64Unicode("RwLkPJ5VQKJhHQPNxYA="))
				{
					// Roots and the fixed user name skip both checks. For anyone else,
					// short-circuiting means the password dialog only appears after CanAccess
					// passes. Setting e.Cancel keeps the node collapsed with its placeholder in
					// place, so the checks run again on the next expand attempt.
					if (e.Node.Level > 0 && AppState.UserName != Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
					{
						if (!CanAccess(parentCode) || !PasswordProtected(parentCode))
						{
							e.Cancel = true;
							return;
						}
					}

					RemoveDumyNode(e.Node);
					AddStructureNodes(e.Node, new StructureRepository().GetChildStructures(parentCode), kind);
				}
				else if (kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
				{
					// The customer root hands its own node to Loadcustomers on a background thread
					// and returns right away. The placeholder is not removed on this path.
					if (e.Node.Level == 0)
					{
						customerLoadThread = new Thread(new ParameterizedThreadStart(Loadcustomers));
						customerLoadThread.IsBackground = true;
						customerLoadThread.Start(e.Node);
						return;
					}

					RemoveDumyNode(e.Node);
					// Level 1 nodes query with parent code 0, and deeper nodes pass their own
					// code. The customer code is worked out from the node and its level.
					long customerCode = GetCustomerCodefromTreeNode(e.Node, e.Node.Level);
					DataTable structures = new CustomerStructureRepository().GetChildCustomers(customerCode, e.Node.Level == 1 ? 0 : parentCode);
					AddStructureNodes(e.Node, structures, kind);
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnTreeBeforeExpand", exception.Message);
			}
		}

		/// <summary>
		/// Turns each row into a child node, with row[0] as the key and Name and row[1] as the
		/// label. Rows whose key is already a direct child are skipped, so loading again does not
		/// add duplicates. A null table adds nothing.
		/// </summary>
		private void AddStructureNodes(TreeNode parentNode, DataTable structures, string kind)
		{
			if (structures == null)
				return;

			foreach (DataRow row in structures.Rows)
			{
				if (CheckifNodeExistsinList(parentNode, Convert.ToString(row[0])))
					continue;

				TreeNode node = parentNode.Nodes.Add(Convert.ToString(row[0]), Convert.ToString(row[1]), 1);
				TreeNode dummyNode = new TreeNode();
				dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
				dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
				// Each new child gets its own placeholder and inherits the parent's kind, so it
				// expands lazily through the same branch.
				node.Nodes.Add(dummyNode);
				node.Tag = kind;
			}
		}

		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				documentListView.Items.Clear();
				LoadingLabel.Visible = true;
				// Refresh paints the loading label at once, because the repository call below
				// blocks the UI thread until it returns.
				LoadingLabel.Refresh();
				string kind = Convert.ToString(e.Node.Tag);
				DataTable documents = null;
				// Roots load no documents, so selecting a root shows an empty list and a count of
				// 0.
				if (e.Node.Level > 0)
				{
					long parentCode = Convert.ToInt64(e.Node.Name);
					if (kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
						documents = new PersonalDocuments.DocumentRepository().GetDocumentList(parentCode);
					else if (kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
						documents = new CustomerDocuments.DocumentRepository().GetDocumentList(GetCustomerCodefromTreeNode(e.Node, e.Node.Level), e.Node.Level == 1 ? 0 : parentCode);
					else if (kind == Utilities.DecodeBase64Unicode("RwLkPJ5VQKJhHQPNxYA=") && CanAccess(parentCode) && (e.Node.IsExpanded || PasswordProtected(parentCode)))
						documents = new GeneralDocuments.DocumentRepository().GetDocumentList(parentCode);
				}

				if (documents != null)
				{
					foreach (DataRow row in documents.Rows)
					{
						// row[0] is the item key, row[1] its text, and row[2] and row[3] its two
						// sub-items.
						ListViewItem item = new ListViewItem(Convert.ToString(row[1]));
						item.Name = Convert.ToString(row[0]);
						item.SubItems.Add(Convert.ToString(row[2]));
						item.SubItems.Add(Convert.ToString(row[3]));
						// Upper-casing the text makes the suffix test ignore case. Matching items
						// get image 2 and all others image 3.
						if (item.Text.ToUpper().EndsWith(Utilities.DecodeBase64Unicode("LgBQAEQARgA=")))
							item.ImageIndex = 2;
						else
							item.ImageIndex = 3;
						documentListView.Items.Add(item);
					}
				}

				// The count comes from the list itself, so it is 0 when documents is null or an
				// exception stopped filling partway.
				documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnTreeAfterSelect", exception.Message);
			}

			// This sits outside the try, so the label is hidden even after an error has been
			// logged.
			LoadingLabel.Visible = false;
		}

		// True when the document list already shows the document.
		private bool HasCustomerNode(long documentCode)
		{
			foreach (ListViewItem item in documentListView.Items)
			{
				// Each item's Name is parsed as a long. A non-numeric Name throws to the caller.
				if (Convert.ToInt64(item.Name) == documentCode)
					return true;
			}

			return false;
		}

		// True when a General structure above the node is marked read-only.
		private bool checkIfParentisMarkedReadonly(TreeNode node)
		{
			StructureRepository repository = new StructureRepository();
			// Walks upward from the parent and stops before the level-0 root. For example, a
			// level-3 node checks its level-2 and level-1 ancestors. The node itself is not
			// checked here, because IsReadonly checks it separately.
			for (TreeNode parent = node.Parent; parent != null && parent.Level > 0; parent = parent.Parent)
			{
				if (repository.IsStructureReadOnly(Convert.ToInt64(parent.Name)))
					return true;
			}

			return false;
		}

		private void OnStructurePollElapsed(object sender, ElapsedEventArgs e)
		{
			latestStructureVersion = structureFeed.GetRefreshCode();
			// Only a version higher than the recorded one triggers an update. The timer is
			// switched off first so no further ticks queue while the update waits for the UI
			// thread.
			if (latestStructureVersion > structureFeedVersion)
			{
				structurePollTimer.Enabled = false;
				try
				{
					// Invoke runs the update on the form's thread and waits for it. Any exception
					// it raises is discarded here.
					Invoke(new MethodInvoker(ApplyPendingStructureUpdates));
				}
				catch
				{
				}
			}
		}

		private void OnGeneralStructurePollElapsed(object sender, ElapsedEventArgs e)
		{
			// Same pattern for the second feed. RefreshGeneralStructures records the new version
			// and turns this timer back on.
			latestGeneralStructureVersion = generalStructureFeed.GetLatestVersion();
			if (latestGeneralStructureVersion > generalStructureFeedVersion)
			{
				genRefreshPollTimer.Enabled = false;
				try
				{
					Invoke(new MethodInvoker(RefreshGeneralStructures));
				}
				catch
				{
				}
			}
		}

		private void OnGeneralDocumentPollElapsed(object sender, ElapsedEventArgs e)
		{
			// Same pattern for the third feed. RefreshGeneralDocuments records the new version and
			// turns this timer back on.
			latestGeneralDocumentVersion = generalDocumentFeed.GetLatestVersion();
			if (latestGeneralDocumentVersion > generalDocumentFeedVersion)
			{
				genDocPollTimer.Enabled = false;
				try
				{
					Invoke(new MethodInvoker(RefreshGeneralDocuments));
				}
				catch
				{
				}
			}
		}

		// Rows of the General structure feed: [1] structure, [2] parent, [3] user, [4] operation.
		private void RefreshGeneralStructures()
		{
			try
			{
				// Reads only the rows after the recorded version and applies them in order. An
				// exception logs and skips the version update and the timer restart below.
				DataTable changes = generalStructureFeed.GetRowsSince(generalStructureFeedVersion);
				if (changes != null)
				{
					foreach (DataRow row in changes.Rows)
						ApplyStructureChange(Convert.ToInt64(row[1]), Convert.ToInt64(row[2]), Convert.ToInt64(row[3]), Convert.ToString(row[4]));
				}

				generalStructureFeedVersion = generalStructureFeed.GetLatestVersion();
				genRefreshPollTimer.Enabled = true;
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "RefreshGeneralStructures", exception.Message);
			}
		}

		// Rows of the General document feed: [1] document, [2] structure, [3] user. Another user's change to the
		// documents of the selected General structure reloads its list.
		private void RefreshGeneralDocuments()
		{
			try
			{
				DataTable changes = generalDocumentFeed.GetRowsSince(generalDocumentFeedVersion);
				TreeNode node = structureTree.SelectedNode;
				bool reload = false;
				// Changes matter only when a non-root node of this kind is selected. For example,
				// with node Name "42", a row with [2]=42 and [3]=7 triggers a reload when the
				// current user's code is 5. A row with [3]=5 does not.
				if (changes != null && node != null && node.Level > 0 && Convert.ToString(node.Tag) == Utilities.DecodeBase64Unicode("RwLkPJ5VQKJhHQPNxYA="))
				{
					foreach (DataRow row in changes.Rows)
					{
						if (Convert.ToInt64(row[2]) == Convert.ToInt64(node.Name) && Convert.ToInt64(row[3]) != AppState.UserCode)
							reload = true;
					}
				}

				if (reload)
					OnTreeAfterSelect(this, new TreeViewEventArgs(node));
				generalDocumentFeedVersion = generalDocumentFeed.GetLatestVersion();
				genDocPollTimer.Enabled = true;
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "RefreshGeneralDocuments", exception.Message);
			}
		}

		// The tree's delete: a General structure, with its sub structures and documents.
		private void OnDeleteStructureClick(object sender, EventArgs e)
		{
			try
			{
				TreeNode node = structureTree.SelectedNode;
				// The guards run cheapest first. CanAccess may show its denial message and
				// IsReadonly its warning, so the user learns why nothing happened.
				if (node == null || node.Level == 0 || Convert.ToString(node.Tag) != Utilities.DecodeBase64Unicode("RwLkPJ5VQKJhHQPNxYA="))
					return;
				if (!CanAccess(Convert.ToInt64(node.Name)))
					return;
				if (IsReadonly(node))
					return;

				deleteGeneralStructure();
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnDeleteStructureClick", exception.Message);
			}
		}

		private bool IsReadonly(TreeNode node)
		{
			// Checks the node's own flag first, then each ancestor. The warning is shown from
			// here, so callers only read the result.
			if (new StructureRepository().IsStructureReadOnly(Convert.ToInt64(node.Name)) || checkIfParentisMarkedReadonly(node))
			{
				MessageBox.Show("The structure or one of its parents is marked read-only.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}

			return false;
		}

		// Sets the password of the selected General structure.
		private void OnPasswordProtectClick(object sender, EventArgs e)
		{
			long structureCode = Convert.ToInt64(structureTree.SelectedNode.Name);
			if (!CanAccess(structureCode))
				return;

			// The dialog is modal and owned by this form, and it receives the selected structure's
			// code before it is shown.
			Password password = new Password(false);
			password.StructureCode = structureCode;
			password.Owner = this;
			password.StartPosition = FormStartPosition.CenterScreen;
			password.ShowDialog();
		}

		// Marks the selected General structure read-only, or clears the mark.
		private void OnReadonlyClick(object sender, EventArgs e)
		{
			try
			{
				long structureCode = Convert.ToInt64(structureTree.SelectedNode.Name);
				if (!CanAccess(structureCode))
					return;

				StructureRepository repository = new StructureRepository();
				// Toggles the flag: it reads the current value and writes the opposite. For
				// example, a structure that is not read-only becomes read-only, and the message
				// reports the new state.
				bool readOnly = !repository.IsStructureReadOnly(structureCode);
				repository.SetReadOnly(structureCode, readOnly);
				MessageBox.Show(readOnly ? "The structure is marked read-only." : "The structure is no longer read-only.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnReadonlyClick", exception.Message);
			}
		}

		// Lets only the current user open the selected General structure.
		private void OnAccessProtectionClick(object sender, EventArgs e)
		{
			try
			{
				long structureCode = Convert.ToInt64(structureTree.SelectedNode.Name);
				if (!CanAccess(structureCode))
					return;

				DataAccess.StructureAccessRepository access = new DataAccess.StructureAccessRepository();
				// An empty user list means there is no restriction yet, so a new row is inserted
				// with a timestamp. Otherwise the stored users are replaced by the current user's
				// code alone.
				if (access.GetStructureUsers(structureCode) == "")
					access.InsertStructureAccess(structureCode, AppState.UserCode.ToString(), DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"), AppState.UserCode);
				else
					access.UpdateStructureUser(structureCode, AppState.UserCode.ToString());
				MessageBox.Show("Only you can open this structure now.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnAccessProtectionClick", exception.Message);
			}
		}

		// Lifts the access restriction of the selected General structure.
		private void OnRestrictedClick(object sender, EventArgs e)
		{
			try
			{
				long structureCode = Convert.ToInt64(structureTree.SelectedNode.Name);
				if (!CanAccess(structureCode))
					return;

				new DataAccess.StructureAccessRepository().DeleteStructureAccess(structureCode);
				MessageBox.Show("Every user can open this structure now.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception exception)
			{
				ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "OnRestrictedClick", exception.Message);
			}
		}
	}
}
