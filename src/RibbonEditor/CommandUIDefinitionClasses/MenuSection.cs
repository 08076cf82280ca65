/*
 * Holds a MenuSection element, its six attributes plus its child elements, and copies it between
 * XML and the editor's tree. The constructor reads the attributes and then handles each child
 * element. A Controls element is built directly with false as its second argument, and any other
 * element goes through UIDefinitionHelper. AddNode writes the attributes and then asks each child
 * to write itself, and BuildTreeViewElement nests a tree node for each child, both in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// One section of a menu, holding Controls or a Gallery.
    /// </summary>
    public class MenuSection : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Scrollable, Sequence, MaxHeight and DisplayMode are nullable, so each can hold no value.
        /// </summary>
        public bool? Scrollable { get; set; }
        public int? Sequence { get; set; }
        public int? MaxHeight { get; set; }
        public Enumerations.DisplayMode? DisplayMode { get; set; }
        public List<ICommandUIDefinition> Children { get; set; }

        public MenuSection()
        {
            Children = new List<ICommandUIDefinition>();
        }

        public MenuSection(XmlNode node)
            : this()
        {
            try
            {
                Id = XmlHelper.GetAttribute(node, "Id");
                Title = XmlHelper.GetAttribute(node, "Title");
                Scrollable = XmlHelper.GetBoolAttribute(node, "Scrollable");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                MaxHeight = XmlHelper.GetIntAttribute(node, "MaxHeight");
                DisplayMode = XmlHelper.GetEnumAttribute<Enumerations.DisplayMode>(node, "DisplayMode");
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    // Name is compared exactly, case and any prefix included. Only an element
                    // named exactly Controls takes this branch; "controls" or a prefixed name goes
                    // to the helper instead.
                    if (childNode.Name == "Controls")
                    {
                        Children.Add(new Controls(childNode, false));
                    }
                    else
                    {
                        Children.Add(UIDefinitionHelper.GetCommandUIDefFromXml(childNode));
                    }
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Each child writes itself, whichever branch built it, so saving needs no counterpart to
        /// the Controls check above.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "MenuSection");
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Title", Title);
                XmlHelper.AddAttribute(node, "Scrollable", Scrollable);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "MaxHeight", MaxHeight);
                XmlHelper.AddAttribute(node, "DisplayMode", DisplayMode);
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The subtree is built before node is attached to parentNode, and an exception here
        /// reaches the caller.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("MenuSection");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
