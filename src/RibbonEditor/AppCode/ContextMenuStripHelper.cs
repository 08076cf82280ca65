/*
 * Builds the tree-view context menus: a Delete item that keeps the object model and the tree in
 * step, and a Display XML item that serialises the clicked node's object into a read-only window.
 * Both handlers reach their object through Tag links: the menu's Tag holds the TreeNode, and the
 * node's Tag holds the object. So a menu must come from BuildStandardContextMenuStrip before
 * AddDisplayXmlMenu is used on it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.AppCode
{
    /// <summary>
    /// Builds the context menu items shared by the tree nodes.
    /// </summary>
    public class ContextMenuStripHelper
    {
        /// <summary>
        /// A menu with "Delete", which removes the node's object from its parent's object and the
        /// node from the tree.
        /// </summary>
        public static ContextMenuStrip BuildStandardContextMenuStrip(TreeNode node)
        {
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            // Read back by the Display XML handler, which casts it to TreeNode.
            contextMenu.Tag = node;
            ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem("Delete");
            deleteMenuItem.Click += delegate
            {
                try
                {
                    // A top-level object has no parent object; only its node is removed.
                    IChildDeletable parent = node.Parent == null ? null : node.Parent.Tag as IChildDeletable;
                    if (parent != null)
                    {
                        // The object is removed from its parent first; if DeleteChild throws, the
                        // node stays in the tree and the error is shown.
                        parent.DeleteChild(node.Tag);
                    }
                    node.Remove();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            contextMenu.Items.Add(deleteMenuItem);
            return contextMenu;
        }

        /// <summary>
        /// Adds "Display XML", which shows what the object of the menu's tree node writes.
        /// </summary>
        public static void AddDisplayXmlMenu(ContextMenuStrip contextMenu, bool addSeparator)
        {
            if (addSeparator)
            {
                contextMenu.Items.Add(new ToolStripSeparator());
            }
            ToolStripMenuItem displayXmlMenuItem = new ToolStripMenuItem("Display XML");
            displayXmlMenuItem.Click += delegate
            {
                try
                {
                    // The empty document is the parent node for the object's element. The casts
                    // that follow throw if the menu's Tag is not a TreeNode or its object is not
                    // IXmlBuildable, and the catch below shows that as a message box.
                    XmlDocument document = new XmlDocument();
                    ((IXmlBuildable)((TreeNode)contextMenu.Tag).Tag).AddNode(document);

                    StringBuilder xml = new StringBuilder();
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.OmitXmlDeclaration = true;
                    // Disposing the writer flushes it, so the StringBuilder holds the whole text
                    // before it is read below.
                    using (XmlWriter writer = XmlWriter.Create(xml, settings))
                    {
                        document.Save(writer);
                    }

                    Form xmlForm = new Form();
                    xmlForm.Text = "XML";
                    xmlForm.Size = new System.Drawing.Size(600, 400);
                    xmlForm.StartPosition = FormStartPosition.CenterParent;
                    TextBox xmlTextBox = new TextBox();
                    xmlTextBox.Multiline = true;
                    xmlTextBox.ReadOnly = true;
                    xmlTextBox.ScrollBars = ScrollBars.Both;
                    xmlTextBox.Dock = DockStyle.Fill;
                    xmlTextBox.Text = xml.ToString();
                    xmlForm.Controls.Add(xmlTextBox);
                    // Modal, so the click handler returns only after the window is closed.
                    xmlForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            contextMenu.Items.Add(displayXmlMenuItem);
        }
    }
}
