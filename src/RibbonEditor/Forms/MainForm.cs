/*
 * Loads a ribbon XML file and shows each CommandUIDefinition child, and each Templates,
 * DisplayRules and Titles element, as a tree node grouped under a node for its holding element.
 * OpenFile fills the tree and the elements map. treeView_AfterSelect puts an edit panel for a
 * selected toggle button or text box into panel. SaveFile commits that panel, then uses the map to
 * swap each freshly written element into the old one's place. ribbonXml and fileName stay null
 * until a load succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;
using RibbonEditor.CommandUIDefinitionClasses;
using RibbonEditor.Controls;
using RibbonEditor.Controls.CommandUIDefinitions;
using RibbonEditor.LocLabels;

namespace RibbonEditor.Forms
{
    /// <summary>
    /// Shows the ribbon XML of a file as a tree and writes the edited parts back in their places.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields

        /// <summary>
        /// The loaded document, changed in place by SaveFile and written back to fileName; anything
        /// not tracked in elements is saved as it was read.
        /// </summary>
        private XmlDocument ribbonXml;
        private string fileName;

        /// <summary>
        /// The element each top-level tree node was read from, and is written back in place of.
        /// </summary>
        private Dictionary<TreeNode, XmlNode> elements = new Dictionary<TreeNode, XmlNode>();

        #endregion Fields

        public MainForm()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Reads the CommandUIDefinition elements, templates, display rules and titles of the file,
        /// each under a node for the element that holds it.
        /// </summary>
        internal void OpenFile(string path)
        {
            try
            {
                // The document loads before any state is reset, so a file that fails to parse
                // leaves the previous file, tree and map as they were.
                XmlDocument document = new XmlDocument();
                document.Load(path);
                ribbonXml = document;
                fileName = path;
                elements.Clear();
                treeView.Nodes.Clear();
                panel.Controls.Clear();
                Text = "RibbonEditor - " + path;

                // Maps each holding element to its grouping node. Children of the same
                // CommandUIDefinition share one node, created when the first of them is met.
                Dictionary<XmlNode, TreeNode> placeNodes = new Dictionary<XmlNode, TreeNode>();
                foreach (XmlNode element in document.SelectNodes("//CommandUIDefinition/*|//Templates|//DisplayRules|//Titles"))
                {
                    TreeNode placeNode;
                    if (!placeNodes.TryGetValue(element.ParentNode, out placeNode))
                    {
                        placeNode = treeView.Nodes.Add(PlaceLabel(element.ParentNode));
                        placeNodes.Add(element.ParentNode, placeNode);
                    }
                    int count = placeNode.Nodes.Count;
                    // The holder is checked before the name, so a DisplayRules directly under
                    // CommandUIDefinition is built as a CommandUIDefinition child, not by the
                    // DisplayRules case.
                    switch (element.ParentNode.Name == "CommandUIDefinition" ? "CommandUIDefinition" : element.Name)
                    {
                        case "CommandUIDefinition":
                            UIDefinitionHelper.GetCommandUIDefFromXml(element).BuildTreeViewElement(placeNode);
                            break;
                        case "Templates":
                            new _Global.Templates(element).BuildTreeViewElement(placeNode);
                            break;
                        case "DisplayRules":
                            new DisplayRules(element, element.ParentNode.Name == "CommandDefinition").BuildTreeViewElement(placeNode);
                            break;
                        case "Titles":
                            new Titles(element).BuildTreeViewElement(placeNode);
                            break;
                    }
                    // The build is recorded only if it added a node, which is then LastNode. An
                    // element that added none stays out of elements, and SaveFile leaves it as
                    // read.
                    if (placeNode.Nodes.Count > count)
                    {
                        elements.Add(placeNode.LastNode, element);
                    }
                }
                treeView.ExpandAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The holding element's name, with the nearest Id at or above it.
        /// </summary>
        private static string PlaceLabel(XmlNode parent)
        {
            string id = string.Empty;
            // Walks upward until a non-empty Id is found or the root is passed. For example, a
            // CommandUIDefinition with no Id inside an element with Id="Main" is labelled
            // "CommandUIDefinition (Main)".
            for (XmlNode node = parent; node != null && id.Length == 0; node = node.ParentNode)
            {
                id = XmlHelper.GetAttribute(node, "Id");
            }
            return id.Length > 0 ? parent.Name + " (" + id + ")" : parent.Name;
        }

        /// <summary>
        /// Commits the open panel as leaving it does, writes each object in place of the element it
        /// was read from, removes the elements whose nodes were deleted, and saves the file; the
        /// rest of the file stays as read.
        /// </summary>
        internal void SaveFile()
        {
            try
            {
                foreach (Control control in panel.Controls)
                {
                    // Only a panel with an edited field is committed, so its object is current
                    // before it is written.
                    if (UserControlHelper.LeaveControl(control))
                    {
                        (control as ToggleButtonControl)?.Save();
                        (control as TextBoxControl)?.Save();
                    }
                }
                // The keys are copied because the loop removes and reassigns entries, which would
                // break enumeration of the dictionary itself.
                foreach (TreeNode node in new List<TreeNode>(elements.Keys))
                {
                    XmlNode element = elements[node];
                    XmlNode parent = element.ParentNode;
                    // A node no longer in the tree was deleted, so its element is dropped from the
                    // file and from the map.
                    if (node.TreeView == null)
                    {
                        parent.RemoveChild(element);
                        elements.Remove(node);
                        continue;
                    }
                    // AddNode appends at the end of parent, so comparing LastChild before and
                    // after shows whether anything was written.
                    XmlNode last = parent.LastChild;
                    ((IXmlBuildable)node.Tag).AddNode(parent);
                    // If nothing was written, the old element stays. Otherwise the new one moves
                    // into its position and becomes the map entry, so the next save replaces it
                    // rather than the original.
                    if (parent.LastChild != last)
                    {
                        XmlNode written = parent.RemoveChild(parent.LastChild);
                        parent.ReplaceChild(written, element);
                        elements[node] = written;
                    }
                }
                ribbonXml.Save(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Shows the edit panel of a selected toggle button or text box.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Each selection empties the panel first. Only ToggleButton and TextBox tags get a
                // new panel, the two kinds SaveFile commits.
                panel.Controls.Clear();
                if (e.Node.Tag is ToggleButton)
                {
                    panel.Controls.Add(new ToggleButtonControl((ToggleButton)e.Node.Tag));
                }
                else if (e.Node.Tag is CommandUIDefinitionClasses.TextBox)
                {
                    panel.Controls.Add(new TextBoxControl((CommandUIDefinitionClasses.TextBox)e.Node.Tag));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(openFileDialog.FileName);
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Until a file has loaded, there is nothing to save.
            if (ribbonXml != null)
            {
                SaveFile();
            }
        }

        #endregion Events
    }
}
