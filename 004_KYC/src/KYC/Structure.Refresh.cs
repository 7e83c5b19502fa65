/*
 * Keeps the form's structure tree and document list in step with changes recorded in customer,
 * structure and document change feeds. Timer handlers compare a feed's latest version with the
 * last applied one, disable their timers and use Invoke to run a refresh on the form's thread.
 * Each refresh reads the newer rows, replays them one by one into the TreeView or ListView, stores
 * the new version and re-enables its timers. Tree nodes are matched by a numeric code in Name and
 * by encoded Tag markers, and every node added here gets a placeholder child so it can be
 * expanded.
 */
using CustomerData;
using CustomerStructures;
using DataAccess;
using CustomerDocuments;
using RightsData;
using Session;
using static KYC.StructureAccess;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace KYC
{

    public partial class Structure : Form
    {

        /// <summary>
        /// Applies one structure change to the subtree under a particular level-0 node. When
        /// parentCode is 0 the change is made directly under that node; otherwise the recursive
        /// helpers search its expanded descendants for the parent. The insert branch reads the new
        /// node's display text from StructureRepository.GetStructureName.
        /// </summary>
        private void ApplyStructureChange(long structureCode, long parentCode, long userCode, string operation)
        {
            // Changes that the current session's user made are ignored here and never touch the
            // tree.
            if (userCode == AppState.UserCode)
            {
                return;
            }

            UserStore users = new UserStore();
            // Starts as a detached node. If no root matches below, inserts go into this unattached
            // node and never appear in the tree, and removals find nothing.
            TreeNode generalNode = new TreeNode();
            StructureRepository repository = new StructureRepository();
            foreach (TreeNode rootNode in structureTree.Nodes)
            {
                // A root qualifies only if its Tag equals the encoded marker and its Name converts
                // to 2. Thanks to short-circuiting, Name is converted only for roots whose Tag
                // matches, but a matching root with a non-numeric Name throws, and this method has
                // no catch.
                if (rootNode.Level == 0 && Convert.ToString(rootNode.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=") && Convert.ToInt64(rootNode.Name) == 2)
                {
                    generalNode = rootNode;
                    break;
                }
            }

            // Branch that adds a node. The other recognised operation, handled below, removes one.
            if (operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"))
            {
                if (parentCode == 0)
                {
                    // The key passed to Add becomes the node's Name, so the node can later be
                    // found by its code. Image index 1 is the generic structure image.
                    TreeNode newNode = generalNode.Nodes.Add(Convert.ToString(structureCode), repository.GetStructureName(parentCode, structureCode), 1);
                    // A placeholder child gives the new node an expand button before its real
                    // children exist. RemoveDumyNode later strips it by its Tag.
                    TreeNode dummyNode = new TreeNode();
                    dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                    dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                    newNode.Nodes.Add(dummyNode);
                    newNode.Tag = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
                    newNode.Name = Convert.ToString(structureCode);
                }
                else
                {
                    InsertStructureNode(structureCode, parentCode, generalNode, repository);
                }
            }
            else if (operation == "")
            {
                // A top-level removal only scans the direct children of the located root.
                if (parentCode == 0)
                {
                    foreach (TreeNode childNode in generalNode.Nodes)
                    {
                        // The empty catch skips any child whose Name does not convert to a number,
                        // so one odd node does not end the scan.
                        try
                        {
                            if (Convert.ToInt64(childNode.Name) == structureCode)
                            {
                                // The warning appears only when the node being removed is the one
                                // the user has selected. It names the user who made the change, as
                                // looked up through UserStore.
                                if (structureTree.SelectedNode != null && Convert.ToInt64(structureTree.SelectedNode.Name) == structureCode)
                                {
                                    MessageBox.Show(users.GetUserNameById(userCode) + Utilities.DecodeBase64Unicode("IABoAGEAcwAgAGQAZQBsAGUAdABlAGQAIAB0AGgAZQAgAHMAZQBsAGUAYwB0AGUAZAAgAHMAdAByAHUAYwB0AHUAcgBlAC4A"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                // Selection moves to the parent before the removal, so the tree is
                                // not left with a removed node selected.
                                structureTree.SelectedNode = childNode.Parent;
                                childNode.Remove();
                                // Stops at the first match, so only one node with this code is
                                // removed.
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    RemoveStructureNode(structureCode, parentCode, generalNode);
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose code equals parentCode, which then removes that
        /// node's child whose code is structureCode. Example: with parentCode 7 and structureCode
        /// 12, an expanded node "3" that isn't 7 is searched recursively. A child "7" is found
        /// inside it, and if "7" is expanded its child "12" is removed.
        /// </summary>
        private void RemoveStructureNode(long structureCode, long parentCode, TreeNode parentNode)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                try
                {
                    // The first node whose code matches parentCode ends this level's search,
                    // whether or not a child was removed.
                    if (Convert.ToInt64(node.Name) == parentCode)
                    {
                        // A child is removed only when its parent is expanded. The children of a
                        // collapsed parent are not examined.
                        if (node.IsExpanded)
                        {
                            foreach (TreeNode childNode in node.Nodes)
                            {
                                try
                                {
                                    if (Convert.ToInt64(childNode.Name) == structureCode)
                                    {
                                        if (structureTree.SelectedNode != null && Convert.ToInt64(structureTree.SelectedNode.Name) == structureCode)
                                        {
                                            MessageBox.Show(Utilities.DecodeBase64Unicode("UwBsAGUAYwB0AGUAZAAgAHMAdAByAHUAYwB1AHQAcgBlACAAaABhAHMAIABiAGUAZQBuACAAZABlAGwAZQB0AGUAZAAgAGIAeQAgAHMAbwBtAGUAIAB1AHMAZQByAC4A"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }

                                        childNode.Remove();
                                        break;
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // This break exits only the current level. An outer call that recursed
                        // here goes on scanning its remaining siblings.
                        break;
                    }

                    // Only expanded subtrees are descended into, so structures under collapsed
                    // nodes are never reached.
                    if (node.IsExpanded)
                    {
                        RemoveStructureNode(structureCode, parentCode, node);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Adds a node for structureCode under the first node found whose code equals parentCode.
        /// The parent itself need not be expanded, but the search only descends through expanded
        /// nodes. No check is made for an existing child with the same code, so replaying the same
        /// change adds a second node.
        /// </summary>
        private void InsertStructureNode(long structureCode, long parentCode, TreeNode parentNode, StructureRepository repository)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                try
                {
                    if (Convert.ToInt64(node.Name) == parentCode)
                    {
                        // The key sets Name to the structure code. The display text comes from the
                        // repository, looked up with both codes.
                        TreeNode newNode = node.Nodes.Add(Convert.ToString(structureCode), repository.GetStructureName(parentCode, structureCode), 1);
                        TreeNode dummyNode = new TreeNode();
                        dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                        dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                        newNode.Nodes.Add(dummyNode);
                        newNode.Tag = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
                        newNode.Name = Convert.ToString(structureCode);
                        // After adding, this level stops. As in RemoveStructureNode, an outer
                        // recursive call keeps scanning its own siblings.
                        break;
                    }
                    else if (node.IsExpanded)
                    {
                        InsertStructureNode(structureCode, parentCode, node, repository);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Replays structure-feed rows newer than structureFeedVersion. Columns map as 1 customer
        /// code, 2 structure code, 3 parent code, 4 user code and 5 operation.
        /// </summary>
        private void ApplyPendingStructureUpdates()
        {
            try
            {
                DataTable changes = structureFeed.GetRefreshRowsAfter(structureFeedVersion);
                if (changes != null && changes.Rows.Count > 0)
                {
                    for (int i = 0; i < changes.Rows.Count; i++)
                    {
                        // Each row goes through UpdateStrucutre, which filters operations and the
                        // current user before any tree work.
                        UpdateStrucutre(Convert.ToInt64(changes.Rows[i][1]), Convert.ToInt64(changes.Rows[i][2]), Convert.ToInt64(changes.Rows[i][3]), Convert.ToInt64(changes.Rows[i][4]), Convert.ToString(changes.Rows[i][5]));
                    }
                }

                // The version advances only when the whole loop completes. If a read or conversion
                // throws, control jumps to the catch and the same rows are fetched again on the
                // next call.
                structureFeedVersion = structureFeed.GetRefreshCode();
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "", exception.Message);
            }
            // The poll timer is re-enabled whether or not the update failed, so polling resumes
            // after an error.
            structurePollTimer.Enabled = true;
        }

        /// <summary>
        /// Forwards only the two recognised operations, and only for other users' changes. Note
        /// that the callee takes its codes in the order customer, parent, structure.
        /// </summary>
        public void UpdateStrucutre(long CustomerCode, long StructureCode, long ParentCode, long Usercode, string Operation)
        {
            if (!(Operation == "") && !(Operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA")))
                return;
            else if (Usercode == AppState.UserCode)
                return;
            else
                ApplyCustomerStructureChange(CustomerCode, ParentCode, StructureCode, Operation);
        }

        /// <summary>
        /// Applies a structure change under the customers node, choosing a case from the codes. A
        /// matching customer with a nonzero parent is searched recursively. Customer and parent
        /// both 0 applies the change to every expanded customer. A nonzero customer with parent 0
        /// targets a structure directly under a customer. Any other combination, such as a nonzero
        /// parent under a non-matching customer, changes nothing for that customer.
        /// </summary>
        private void ApplyCustomerStructureChange(long customerCode, long parentCode, long structureCode, string operation)
        {
            bool done = false;
            try
            {
                TreeNode customersNode = GetCustomerNode();

                CustomerStructureRepository repository;
                DataTable structures;
                TreeNode dummyNode, newNode;
                foreach (TreeNode customerNode in customersNode.Nodes)
                {
                    // The flag is reset for each customer, so only a success within the current
                    // customer breaks out of the loop.
                    done = false;
                    if (Convert.ToInt64(customerNode.Name) == customerCode && parentCode != 0)
                        ApplyStructureChangeToNode(customerNode, customerCode, parentCode, structureCode, operation);
                    else if (parentCode == 0 && customerCode == 0)
                    {
                        if (customerNode.IsExpanded)
                        {
                            // The repository is queried once for each expanded customer, and the
                            // first returned row supplies the new node's code (column 0) and text
                            // (column 1).
                            if (operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"))
                            {
                                repository = new CustomerStructureRepository();
                                structures = repository.GetCustomerStructures(customerCode, parentCode, structureCode);
                                if (structures != null && structures.Rows.Count > 0)
                                {
                                    // Skips customers that already show this structure, so
                                    // replaying an insert does not duplicate nodes.
                                    if (!CheckifNodeExistsinList(customerNode, Convert.ToString(structures.Rows[0][0])))
                                    {
                                        dummyNode = new TreeNode();
                                        dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                                        dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                        newNode = customerNode.Nodes.Add(Convert.ToString(structures.Rows[0][0]), Convert.ToString(structures.Rows[0][1]), 1);
                                        newNode.Name = Convert.ToString(structures.Rows[0][0]);
                                        // Structure nodes under customers carry the same encoded
                                        // Tag that LoadCustomersInNode gives customer nodes.
                                        newNode.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                                        newNode.Nodes.Add(dummyNode);
                                    }
                                }
                            }
                            else if (operation == "")
                            {
                                // This loop converts child Names without a local try. A
                                // non-numeric Name throws to the outer catch, which logs the error
                                // and ends processing of the whole change.
                                foreach (TreeNode childNode in customerNode.Nodes)
                                {
                                    if (Convert.ToInt64(childNode.Name) == structureCode)
                                    {
                                        childNode.Remove();
                                        structureTree.SelectedNode = customerNode;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (customerCode != 0 && parentCode == 0)
                    {
                        // This removal does not compare the customer node's code with
                        // customerCode. It removes the structure from the first customer, in tree
                        // order, that has a direct child with that code.
                        if (operation == "")
                        {
                            foreach (TreeNode childNode in customerNode.Nodes)
                            {
                                if (Convert.ToInt64(childNode.Name) == structureCode)
                                {
                                    childNode.Remove();
                                    structureTree.SelectedNode = customerNode;
                                    done = true;
                                    break;
                                }
                            }

                            if (done)
                            {
                                break;
                            }
                        }
                        else if (operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"))
                        {
                            // Insertion, in contrast, happens only under the customer whose code
                            // matches, and that customer need not be expanded.
                            if (Convert.ToInt64(customerNode.Name) == customerCode)
                            {
                                repository = new CustomerStructureRepository();
                                structures = repository.GetCustomerStructures(customerCode, parentCode, structureCode);
                                if (structures != null && structures.Rows.Count > 0)
                                {
                                    if (!CheckifNodeExistsinList(customerNode, Convert.ToString(structures.Rows[0][0])))
                                    {
                                        dummyNode = new TreeNode();
                                        dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                                        dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                        newNode = customerNode.Nodes.Add(Convert.ToString(structures.Rows[0][0]), Convert.ToString(structures.Rows[0][1]), 1);
                                        newNode.Name = Convert.ToString(structures.Rows[0][0]);
                                        newNode.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                                        newNode.Nodes.Add(dummyNode);
                                        done = true;
                                        break;
                                    }
                                }

                                // Stops scanning customers once the node has been added. If the
                                // node already existed, the loop moves on to the remaining
                                // customers.
                                if (done)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("QQBkAGQARABlAGwAZQB0AGUAUwB0AHIAdQBjAHUAdAByAGUAQQBmAHQAZQByAFIAZQBmAHIAZQBzAGgA"), exception.Message);
            }
        }

        /// <summary>
        /// Recursive search inside one customer's subtree. A child whose code equals structureCode
        /// is removed directly, whatever its parent. A child whose code equals parentCode and that
        /// is expanded receives the insert or gives up its matching child. Example: a removal of
        /// structure 9 under parent 5, where 9 sits directly in parentNode, removes it through the
        /// first branch.
        /// </summary>
        private void ApplyStructureChangeToNode(TreeNode parentNode, long customerCode, long parentCode, long structureCode, string operation)
        {
            bool done = false;
            try
            {
                CustomerStructureRepository repository;
                DataTable structures;
                TreeNode dummyNode, newNode;
                foreach (TreeNode node in parentNode.Nodes)
                {
                    if (Convert.ToInt64(node.Name) == structureCode)
                    {
                        if (operation == "")
                        {
                            node.Remove();
                            structureTree.SelectedNode = parentNode;
                            done = true;
                            // A direct hit on structureCode with the insert operation does nothing
                            // here. The loop falls through to the recursion check below.
                            break;
                        }
                    }
                    else if (Convert.ToInt64(node.Name) == parentCode && node.IsExpanded)
                    {
                        if (operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"))
                        {
                            repository = new CustomerStructureRepository();
                            structures = repository.GetCustomerStructures(customerCode, parentCode, structureCode);
                            if (structures != null && structures.Rows.Count > 0)
                            {
                                if (!CheckifNodeExistsinList(node, Convert.ToString(structures.Rows[0][0])))
                                {
                                    dummyNode = new TreeNode();
                                    dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                                    dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                                    newNode = node.Nodes.Add(Convert.ToString(structures.Rows[0][0]), Convert.ToString(structures.Rows[0][1]), 1);
                                    newNode.Name = Convert.ToString(structures.Rows[0][0]);
                                    newNode.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                                    newNode.Nodes.Add(dummyNode);
                                }
                            }

                            // The insert counts as done once the parent is found, even if the
                            // repository returned no row or the node already existed.
                            done = true;
                            break;
                        }
                        else if (operation == "")
                        {
                            foreach (TreeNode childNode in node.Nodes)
                            {
                                if (Convert.ToInt64(childNode.Name) == structureCode)
                                {
                                    childNode.Remove();
                                    structureTree.SelectedNode = node;
                                    done = true;
                                    break;
                                }
                            }

                            if (done)
                            {
                                break;
                            }
                        }
                    }

                    // Each recursive call has its own flag, so success deeper down does not stop
                    // this level's loop over later siblings.
                    if (!done)
                    {
                        if (node.IsExpanded)
                        {
                            ApplyStructureChangeToNode(node, customerCode, parentCode, structureCode, operation);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("YwBoAGUAYwBrAHMAdQBiAG4AbwBkAGUA"), exception.Message);
            }
        }

        /// <summary>
        /// Polls the customer feed's latest version into latestCustomerVersion. When it is newer
        /// than the applied version, the customer and structure timers are disabled so neither poll
        /// overlaps the refresh. Invoke then runs Refreshcustomer on the form's thread and waits
        /// for it to finish.
        /// </summary>
        private void OnCustomerPollElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            latestCustomerVersion = customerFeed.GetLatestVersion();
            if (latestCustomerVersion > customerFeedVersion)
            {
                customerPollTimer.Enabled = false;
                structurePollTimer.Enabled = false;
                try
                {
                    // If Invoke itself fails, the empty catch leaves both timers disabled, because
                    // only Refreshcustomer turns them back on.
                    Invoke(new RefreshCustomer(Refreshcustomer));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Works like the customer poll for the document feed, but disables only the document
        /// timer. Refreshdocument re-enables it.
        /// </summary>
        private void OnDocumentPollElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            latestDocumentVersion = documentFeed.GetCurrentId();
            if (latestDocumentVersion > documentFeedVersion)
            {
                documentPollTimer.Enabled = false;
                try
                {
                    // If Invoke fails here, the document timer stays disabled.
                    Invoke(new RefreshDocument(Refreshdocument));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Replays customer-feed rows after customerFeedVersion. Columns map as 1 customer code, 2
        /// user code and 3 operation.
        /// </summary>
        public void Refreshcustomer()
        {
            try
            {
                DataTable changes = customerFeed.GetRowsSince(customerFeedVersion);
                if (changes != null && changes.Rows.Count > 0)
                {
                    for (int i = 0; i < changes.Rows.Count; i++)
                    {
                        ApplyCustomerChange(Convert.ToInt64(changes.Rows[i][1]), Convert.ToString(changes.Rows[i][3]), Convert.ToInt64(changes.Rows[i][2]));
                    }
                }

                customerFeedVersion = customerFeed.GetLatestVersion();
                // The structure version is also moved to the feed's current code, so structure
                // rows recorded up to this point are not replayed by ApplyPendingStructureUpdates
                // afterwards.
                structureFeedVersion = structureFeed.GetRefreshCode();
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("UgBlAGYAcgBlAHMAaABjAHUAcwB0AG8AbQBlAHIA"), exception.Message);
            }
            // Both timers that OnCustomerPollElapsed disabled are re-enabled here, even after an
            // error.
            customerPollTimer.Enabled = true;
            structurePollTimer.Enabled = true;
        }

        /// <summary>
        /// Adds or removes one customer node directly under the customers node. Changes that the
        /// current session's user made are ignored in both branches.
        /// </summary>
        private void ApplyCustomerChange(long customerCode, string operation, long userCode)
        {
            try
            {
                TreeNode customersNode = GetCustomerNode();

                UserStore users;
                CustomerDatabase customers;
                DataTable customerRows;
                TreeNode dummyNode, newNode;
                if (operation == "")
                {
                    if (userCode == AppState.UserCode)
                        return;

                    users = new UserStore();
                    // Every customer node with this code is examined, since the loop has no break.
                    foreach (TreeNode customerNode in customersNode.Nodes)
                    {
                        if (Convert.ToInt64(customerNode.Name) == customerCode)
                        {
                            // The user is warned only if the removed customer's node is expanded.
                            // The message combines the changing user's name and the node's text
                            // with encoded fixed text.
                            if (customerNode.IsExpanded)
                            {
                                MessageBox.Show(Utilities.DecodeBase64Unicode("IgA=") + users.GetUserNameById(userCode) + Utilities.DecodeBase64Unicode("IgAgAGgAYQBzACAAZABlAGwAZQB0AGUAZAAgAHQAaABlACAAYwB1AHMAdABvAG0AZQByACAAIgA=") + customerNode.Text + Utilities.DecodeBase64Unicode("IgAuACAAUABsAGUAYQBzAGUAIABjAGwAbwBzAGUAIABhAGwAbAAgAHQAaABlACAAZABvAGMAdQBtAGUAbgB0AHMAIAByAGUAYQBsAHQAZQBkACAAdABvACAAdABoAGkAcwAgAGMAdQBzAHQAbwBtAGUAcgAuAA=="), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            customerNode.Remove();
                        }
                    }
                }
                else if (operation == Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"))
                {
                    if (userCode == AppState.UserCode)
                        return;

                    customers = new CustomerDatabase();
                    // Only the first row of GetActiveCustomers is used. Column 0 is the code, and
                    // columns 1 and 2 are joined with encoded separators to form the node text.
                    customerRows = customers.GetActiveCustomers(customerCode);
                    if (customerRows != null && customerRows.Rows.Count > 0)
                    {
                        // An insert for a customer already shown is ignored.
                        if (!CheckifNodeExistsinList(customersNode, Convert.ToString(customerRows.Rows[0][0])))
                        {
                            dummyNode = new TreeNode();
                            dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                            dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                            newNode = customersNode.Nodes.Add(Convert.ToString(customerRows.Rows[0][0]), Convert.ToString(customerRows.Rows[0][1]) + Utilities.DecodeBase64Unicode("IABbACAA") + Convert.ToString(customerRows.Rows[0][2]) + Utilities.DecodeBase64Unicode("IABdAA=="));
                            newNode.Name = Convert.ToString(customerRows.Rows[0][0]);
                            newNode.Nodes.Add(dummyNode);
                            newNode.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAQwB1AHMAdABvAG0AZQByAA=="), exception.Message);
            }
        }

        /// <summary>
        /// Replays document-feed rows after documentFeedVersion. Columns map as 5 operation, 2
        /// customer code, 3 parent code and 1 document code. The version is then advanced to the
        /// feed's current id.
        /// </summary>
        public void Refreshdocument()
        {
            try
            {
                DataTable changes = documentFeed.GetRefreshRows(documentFeedVersion);
                if (changes != null && changes.Rows.Count > 0)
                {
                    for (int i = 0; i < changes.Rows.Count; i++)
                    {
                        UpdateDocument(Convert.ToString(changes.Rows[i][5]), Convert.ToInt64(changes.Rows[i][2]), Convert.ToInt64(changes.Rows[i][3]), Convert.ToInt64(changes.Rows[i][1]));
                    }
                }
                documentFeedVersion = documentFeed.GetCurrentId();
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "", exception.Message);
            }
            // The document timer is re-enabled after every run, even one that failed.
            documentPollTimer.Enabled = true;
        }

        /// <summary>
        /// Updates the document list for the tree node currently selected. Changes that don't
        /// concern the selected node leave the list unchanged. With no node selected, reading
        /// SelectedNode.Name throws to the outer catch, which logs the error and leaves the count
        /// label as it was.
        /// </summary>
        public void UpdateDocument(string Operation, long CustomerCode, long ParentCode, long DocCode)
        {
            try
            {
                DocumentRepository documents;
                string documentName;
                ListViewItem item;
                long customerCode, selectedCode;
                bool firstItem;
                if (Operation == "")
                {
                    // Removal happens only when the selected tree node is the document's parent.
                    // The first list item named with the document code is removed.
                    if (Convert.ToInt64(structureTree.SelectedNode.Name) == ParentCode)
                    {
                        foreach (ListViewItem existingItem in documentListView.Items)
                        {
                            if (Convert.ToInt64(existingItem.Name) == DocCode)
                            {
                                existingItem.Remove();
                                break;
                            }
                        }
                    }
                }
                else if (Operation == Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA=="))
                {
                    try
                    {
                        // An added document is shown only when the selected node belongs to the
                        // document's customer, as worked out by GetCustomerCodefromTreeNode from
                        // the node and its level, and is the document's parent node.
                        if (CustomerCode == GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level) && Convert.ToInt64(structureTree.SelectedNode.Name) == ParentCode)
                        {
                            // HasCustomerNode guards against listing the same document twice.
                            if (!HasCustomerNode(DocCode))
                            {
                                documents = new DocumentRepository();
                                documentName = documents.GetDocumentScalar(DocCode);
                                item = new ListViewItem(documentName);
                                // The list item's Name holds the document code, which the removal
                                // branch matches against.
                                item.Name = Convert.ToString(DocCode);
                                if (documentName.ToUpper().EndsWith("") || documentName.ToUpper().EndsWith(""))
                                    item.ImageIndex = 2;
                                else
                                    item.ImageIndex = 3;
                                documentListView.Items.Add(item);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (Operation == "")
                {
                    customerCode = GetCustomerCodefromTreeNode(structureTree.SelectedNode, structureTree.SelectedNode.Level);
                    selectedCode = Convert.ToInt64(structureTree.SelectedNode.Name);
                    firstItem = true;
                    foreach (var listItem in documentListView.Items)
                    {
                        item = (ListViewItem)listItem;
                        if (Convert.ToInt64(item.Name) == DocCode && selectedCode != ParentCode)
                        {
                            item.Remove();
                            break;
                        }

                        firstItem = false;
                    }

                    if (documentListView.Items.Count == 0 || !firstItem)
                    {
                        if (selectedCode == ParentCode)
                        {
                            if (!HasCustomerNode(DocCode))
                            {
                                documents = new DocumentRepository();
                                documentName = documents.GetDocumentScalar(DocCode);
                                item = new ListViewItem(documentName);
                                item.Name = Convert.ToString(DocCode);
                                if (documentName.ToUpper().EndsWith("") || documentName.ToUpper().EndsWith(""))
                                    item.ImageIndex = 2;
                                else
                                    item.ImageIndex = 3;
                                documentListView.Items.Add(item);
                            }
                        }
                    }
                }

                // The label is rebuilt from the list's current item count after any branch that
                // completes without an exception.
                documentCountLabel.Text = Utilities.DecodeBase64Unicode("VABvAHQAYQBsACAARABvAGMAdQBtAGUAbgB0AHMAIAA6ACAAWwAgAA==") + documentListView.Items.Count.ToString() + Utilities.DecodeBase64Unicode("IABdAA==");
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("VQBwAGQAYQB0AGUARABvAGMAdQBtAGUAbgB0AA=="), exception.Message);
            }
        }

        /// <summary>
        /// Uses Invoke to run LoadCustomersInNode on the form's thread with the given node and
        /// blocks until it finishes.
        /// </summary>
        public void Loadcustomers(object node)
        {
            TreeNode treeNode = (TreeNode)node;
            LoadCustomers loader = new LoadCustomers(LoadCustomersInNode);
            object[] arguments = new object[] { node };
            Invoke(loader, arguments);
        }

        /// <summary>
        /// Fills the given node with one child per customer returned by GetCustomerList. The node's
        /// text is blanked while loading and set back to an encoded label at the end. If an
        /// exception occurs, the text stays blank because the reset sits inside the try.
        /// </summary>
        private void LoadCustomersInNode(object node)
        {
            try
            {
                TreeNode parentNode = (TreeNode)node;
                parentNode.Text = "";
                CustomerDatabase customers = new CustomerDatabase();
                DataTable customerRows = customers.GetCustomerList();
                if (customerRows != null && customerRows.Rows.Count > 0)
                {
                    // The placeholder is removed before real children are added, and also when the
                    // query returns no rows, so an empty node loses its expand button.
                    RemoveDumyNode(parentNode);
                    foreach (DataRow row in customerRows.Rows)
                    {
                        // Customers already present under the node are skipped, so loading again
                        // adds only missing customers.
                        if (!CheckifNodeExistsinList(parentNode, Convert.ToString(row[0])))
                        {
                            TreeNode dummyNode = new TreeNode();
                            dummyNode.Name = Utilities.DecodeBase64Unicode("MAA=");
                            dummyNode.Tag = Utilities.DecodeBase64Unicode("RABVAE0A");
                            TreeNode customerNode = parentNode.Nodes.Add(Convert.ToString(row[0]), Convert.ToString(row[1]) + Utilities.DecodeBase64Unicode("IABbACAA") + Convert.ToString(row[2]) + Utilities.DecodeBase64Unicode("IABdAA=="));
                            customerNode.Name = Convert.ToString(row[0]);
                            customerNode.Tag = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
                            customerNode.Nodes.Add(dummyNode);
                            // Customers for which CustomerHasStatus is true are drawn in
                            // SteelBlue.
                            if (CustomerDatabase.CustomerHasStatus(Convert.ToInt64(row[0])))
                                customerNode.ForeColor = Color.SteelBlue;
                        }

                        // Processes pending window messages after each row so the form stays
                        // responsive during long loads. It also lets other handlers run while the
                        // node is only partly filled.
                        Application.DoEvents();
                    }
                }
                else
                    RemoveDumyNode(parentNode);

                parentNode.Text = Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA");
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("TABvAGEAZABDAHUAcwB0AG8AbQBlAHIAcwA="), exception.Message);
            }
        }

        /// <summary>
        /// Removes the children whose Tag equals the placeholder marker that every node-adding
        /// method here attaches.
        /// </summary>
        public void RemoveDumyNode(TreeNode Node)
        {
            foreach (TreeNode childNode in Node.Nodes)
            {
                if (Convert.ToString(childNode.Tag) == Utilities.DecodeBase64Unicode("RABVAE0A")) childNode.Remove();
            }
        }

        /// <summary>
        /// Chooses the image a node shows when selected, before the selection takes effect. At
        /// level 0 the three known Tags map to images 4, 0 and 5. At level 1 the customer Tag maps
        /// to 0 and other Tags to 1, and deeper nodes use 1. Level-0 nodes with any other Tag keep
        /// their current image.
        /// </summary>
        private void OnTreeBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node.Level == 0)
                {
                    if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                        e.Node.SelectedImageIndex = 4;
                    else if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                        e.Node.SelectedImageIndex = 0;
                    else if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                        e.Node.SelectedImageIndex = 5;
                }
                else if (e.Node.Level == 1)
                {
                    if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                        e.Node.SelectedImageIndex = 0;
                    else
                        e.Node.SelectedImageIndex = 1;
                }
                else if (e.Node.Level > 1)
                    e.Node.SelectedImageIndex = 1;
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), Utilities.DecodeBase64Unicode("dAByAF8AUwB0AHIAdQBjAHQAdQByAGUAXwBCAGUAZgBvAHIAZQBTAGUAbABlAGMAdAA="), exception.Message);
            }
        }

        /// <summary>
        /// On a right-click, every context-menu item is first disabled. The clicked node is then
        /// selected, so menu commands act on it, and only the items that suit its level and Tag are
        /// re-enabled. Export is enabled for every right-clicked node. Any other mouse button
        /// detaches the context menu, so no menu opens.
        /// </summary>
        private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    foreach (ToolStripItem menuItem in structureContextMenu.Items)
                        menuItem.Enabled = false;

                    structureTree.SelectedNode = e.Node;
                    structureTree.ContextMenuStrip = structureContextMenu;
                    exportMenuItem.Enabled = true;
                    // The level-0 customers node only allows adding a customer, apart from export.
                    if (e.Node.Level == 0 && Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
                    {
                        addCustomerMenuItem.Enabled = true;
                    }
                    else if (e.Node.Level == 0 && Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
                    {
                        importStructureMenuItem.Enabled = true;
                        addStructureMenuItem2.Enabled = true;
                        exportStructureMenuItem.Enabled = true;
                    }
                    else if (e.Node.Level == 0 && Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                    {
                        importStructureMenuItem.Enabled = true;
                        addStructureMenuItem2.Enabled = true;
                    }
                    else if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA") && e.Node.Level == 1)
                    {
                        addStructureMenuItem2.Enabled = true;
                        exportStructureMenuItem.Enabled = true;
                        addStructureMenuItem.Enabled = true;
                        addDocumentMenuItem.Enabled = true;
                        deleteItem.Enabled = true;
                        importStructureMenuItem.Enabled = true;
                        markCompletedMenuItem.Enabled = true;
                    }
                    else if (e.Node.Level > 2)
                    {
                        addDocumentMenuItem.Enabled = true;
                        addStructureMenuItem2.Enabled = true;
                        editMenuItem.Enabled = true;
                        browseDocumentMenuItem.Enabled = true;
                        // When canMoveNodes is false, this code leaves markUnsetMenuItem
                        // untouched, so it stays as the opening loop left it. When true, the item
                        // is enabled for every node except rootNode2.
                        if (canMoveNodes)
                        {
                            if (structureTree.SelectedNode == rootNode2)
                                markUnsetMenuItem.Enabled = false;
                            else
                                markUnsetMenuItem.Enabled = true;
                        }

                        if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==") || Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                        {
                            importStructureMenuItem.Enabled = true;
                            exportStructureMenuItem.Enabled = true;
                            // Only nodes carrying the same Tag as the level-0 root that
                            // ApplyStructureChange searches for get the mark-pending item.
                            if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                                markPendingMenuItem.Enabled = true;
                        }
                    }
                    else
                    {
                        addStructureMenuItem2.Enabled = true;
                        editMenuItem.Enabled = true;
                        browseDocumentMenuItem.Enabled = true;
                        addDocumentMenuItem.Enabled = true;
                        // Import and export of structures are offered only for nodes below level 0
                        // that carry one of the two structure Tags.
                        if (e.Node.Level >= 1 && (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==") || Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=")))
                        {
                            importStructureMenuItem.Enabled = true;
                            exportStructureMenuItem.Enabled = true;
                        }

                        if (canMoveNodes)
                        {
                            if (structureTree.SelectedNode == rootNode2)
                                markUnsetMenuItem.Enabled = false;
                            else
                                markUnsetMenuItem.Enabled = true;
                        }

                        if (Convert.ToString(e.Node.Tag) == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA="))
                            markPendingMenuItem.Enabled = true;
                    }
                }
                else
                    structureTree.ContextMenuStrip = null;
            }
            catch (Exception exception)
            {
                ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode("SwBZAEMA"), Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA"), "", exception.Message);
            }
        }
    }
}
