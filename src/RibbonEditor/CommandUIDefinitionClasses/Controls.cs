/*
 * Holds the Id and ordered child controls of a Controls element, and moves them between XML, the
 * object model and the editor tree. The XML constructor turns each child element into an object
 * through UIDefinitionHelper.GetControlsChildFromXml. AddNode writes a Controls element back with
 * the children in list order, and BuildTreeViewElement hangs a node for this object, with its
 * children, under a tree node. DeleteChild edits the same Children list that both outputs walk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// The controls of a group or of a menu section, in document order.
    /// </summary>
    public class Controls : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Id { get; set; }
        public List<IControlsChild> Children { get; set; }

        /// <summary>
        /// True when the element was read directly under a CommandUIDefinition.
        /// </summary>
        public bool IsCommandUIDefinitionChild { get; private set; }

        public Controls()
        {
            Children = new List<IControlsChild>();
        }

        /// <summary>
        /// Errors while reading are shown in a message box and not rethrown. The object then keeps
        /// whatever Id and children were read before the failure.
        /// </summary>
        public Controls(XmlNode node, bool isCommandUIDefinitionChild)
            : this()
        {
            IsCommandUIDefinitionChild = isCommandUIDefinitionChild;
            try
            {
                Id = XmlHelper.GetAttribute(node, "Id");
                // SelectNodes("*") yields element children only, in document order. Text and
                // comment nodes are skipped, and the list order matches the file.
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    Children.Add(UIDefinitionHelper.GetControlsChildFromXml(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Controls");
                XmlHelper.AddAttribute(node, "Id", Id);
                foreach (IControlsChild child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Controls");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (IControlsChild child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            // Objects that are not IControlsChild are ignored. List.Remove drops only the first
            // matching entry and leaves the list unchanged when there is none.
            if (o is IControlsChild) Children.Remove((IControlsChild)o);
        }
    }
}
