/*
 * Models a Strip template element as an ordered list of ControlRef children. The model is built
 * from an XML node, written back as a Strip element with each ControlRef appended in list order,
 * and shown as a tree node. That tree node carries a context menu for adding new ControlRefs and a
 * Tag pointing back to the Strip. Adding and deleting through the editor change the ControlRefs
 * list, which is what AddNode later serialises. Errors are caught and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using RibbonEditor.AppCode;

namespace RibbonEditor.Templates
{
    public class Strip : ITemplate, IXmlBuildable, IChildDeletable
    {
        /// <summary>
        /// List order is the order children are written to XML and shown in the tree.
        /// </summary>
        private List<ControlRef> _controlRefs;

        public List<ControlRef> ControlRefs
        {
            set { _controlRefs = value; }
            get { return _controlRefs; }
        }

        public Strip()
        {
            ControlRefs = new List<ControlRef>();
        }

        /// <summary>
        /// Chaining to this() creates the list before the loop adds to it.
        /// SelectNodes("ControlRef") matches only direct children with that name; other children
        /// are skipped.
        /// </summary>
        public Strip(XmlNode node)
            : this()
        {
            try
            {
                foreach (XmlNode childNode in node.SelectNodes("ControlRef"))
                {
                    ControlRefs.Add(new ControlRef(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #region IXmlBuildable Members

        public void AddNode(XmlNode rowNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(rowNode, "Strip");
                foreach (ControlRef controlRef in ControlRefs)
                {
                    controlRef.AddNode(node);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Children are attached before the Strip node joins the parent. If a child throws, the
        /// Strip node is never added.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {

                TreeNode node = new TreeNode("Strip");
                node.Tag = this;

                node.ContextMenuStrip = BuildContextMenu(node);
                foreach (ControlRef controlRef in ControlRefs)
                {
                    controlRef.BuildTreeViewElement(node);
                }
                parentNode.Nodes.Add(node);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        /// <summary>
        /// The menu's Tag stores the tree node so the click handler can find where to attach a new
        /// ControlRef. The menu has one item, so any click means "add".
        /// </summary>
        private ContextMenuStrip BuildContextMenu(TreeNode relatedNode)
        {
            ToolStripMenuItem addControlRefMenuItem = new ToolStripMenuItem("Add Control Ref");

            var contextMenu = new ContextMenuStrip();
            contextMenu.ItemClicked += cms_ItemClicked;
            contextMenu.Tag = relatedNode;
            contextMenu.Items.Add(addControlRefMenuItem);
            return contextMenu;
        }

        void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // GetCurrentParent returns the ContextMenuStrip holding the clicked item, whose
                // Tag was set to the Strip's tree node in BuildContextMenu.
                TreeNode node = (TreeNode)e.ClickedItem.GetCurrentParent().Tag;
                ControlRef newCr = new ControlRef();
                // The tree node is created before the list is updated. If BuildTreeViewElement
                // throws, the catch runs and the new ControlRef is left out of the list.
                newCr.BuildTreeViewElement(node);
                ControlRefs.Add(newCr);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region IChildDeletable Members

        /// <summary>
        /// Objects that are not ControlRefs are ignored. List.Remove drops the first matching entry
        /// and does nothing if the object is absent. Only the model list changes here.
        /// </summary>
        public void DeleteChild(object o)
        {
            try
            {
                if (o is ControlRef) ControlRefs.Remove((ControlRef)o);
            }
            catch (Exception x)
            {
                MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
