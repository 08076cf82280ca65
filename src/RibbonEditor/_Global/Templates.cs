/*
 * Keeps a list of RibbonTemplates objects. They are read from the RibbonTemplates children of an
 * XML node, written back under a new Templates element and mirrored as a tree node. The tree
 * node's context menu adds empty RibbonTemplates entries. The add handler updates both the tree
 * and the list, while DeleteChild updates only the list. Exceptions are caught and shown in
 * message boxes.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;
using RibbonEditor.Templates;

namespace RibbonEditor._Global
{
    class Templates : IXmlBuildable, IChildDeletable
    {
        /// <summary>
        /// The list order is the order used both for writing XML in AddNode and for building child
        /// tree nodes.
        /// </summary>
        public System.Collections.Generic.List<RibbonTemplates> RibbonTemplatesList;

        public Templates()
        {
            RibbonTemplatesList = new System.Collections.Generic.List<RibbonTemplates>();
        }

        public Templates(XmlNode node)
            : this()
        {
            try
            {
                // Reads only direct children named RibbonTemplates. If building one throws, the
                // catch ends the loop and the list keeps the entries read before it.
                foreach (XmlNode xmlNode in node.SelectNodes("RibbonTemplates"))
                {
                    if (xmlNode.NodeType == XmlNodeType.Comment) return;

                    var ribbonTemplates = new RibbonTemplates(xmlNode);
                    RibbonTemplatesList.Add(ribbonTemplates);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void AddNode(XmlNode ribbonDiffXmlNode)
        {
            try
            {
                // The Templates element is created even when the list is empty; each entry then
                // appends its own content under it.
                var templatesNode = XmlHelper.AddNode(ribbonDiffXmlNode, "Templates");
                foreach (RibbonTemplates ribbonTemplates in RibbonTemplatesList)
                {
                    ribbonTemplates.AddNode(templatesNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                var node = new TreeNode("Templates");
                // The menu is given this tree node, so its click handler can find where to add a
                // new child.
                node.ContextMenuStrip = BuildContextMenu(node);
                node.Tag = this;
                foreach (RibbonTemplates ribbonTemplates in RibbonTemplatesList)
                {
                    ribbonTemplates.BuildTreeViewElement(node);
                }
                // Children are built onto the node first, and the finished subtree is attached to
                // the parent last.
                parentNode.Nodes.Add(node);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private ContextMenuStrip BuildContextMenu(TreeNode relatedNode)
        {
            var contextMenu = new ContextMenuStrip();
            // tsmi_Click reads this tree node back through GetCurrentParent().Tag.
            contextMenu.Tag = relatedNode;
            var newRibbonTemplatesMenuItem = new ToolStripMenuItem("Add Ribbon Templates");
            newRibbonTemplatesMenuItem.Click += tsmi_Click;
            contextMenu.Items.Add(newRibbonTemplatesMenuItem);
            ContextMenuStripHelper.AddDisplayXmlMenu(contextMenu, true);
            return contextMenu;
        }

        /// <summary>
        /// Builds the tree node of a new empty RibbonTemplates before adding it to the list, so if
        /// that build throws, the list is left unchanged.
        /// </summary>
        private void tsmi_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                var node = (TreeNode)menuItem.GetCurrentParent().Tag;
                var newRibbonTemplates = new RibbonTemplates();
                newRibbonTemplates.BuildTreeViewElement(node);
                RibbonTemplatesList.Add(newRibbonTemplates);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Ignores any object that is not a RibbonTemplates. List.Remove drops only the first
        /// matching entry and does nothing if it is absent. The matching tree node is not touched
        /// here.
        /// </summary>
        public void DeleteChild(Object o)
        {
            try
            {
                if (o is RibbonTemplates)
                {
                    RibbonTemplatesList.Remove((RibbonTemplates)o);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
