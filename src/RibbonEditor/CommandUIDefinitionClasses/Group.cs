/*
 * Models a Group element with its title, description, popup image, template, sequence and child
 * definitions, usually one Controls element. When reading XML, a child named Controls is built
 * directly as a Controls object, and other children go through
 * UIDefinitionHelper.GetCommandUIDefFromXml. AddNode writes the attributes and then each child in
 * list order. BuildTreeViewElement nests the children as tree nodes. DeleteChild removes entries
 * from the same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A group of a tab, holding its Controls.
    /// </summary>
    public class Group : ICommandUIDefinition, IXmlBuildable, IChildDeletable
    {
        public string Command { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public string Image32by32Popup { get; set; }
        public string Image32by32PopupClass { get; set; }
        public int? Image32by32PopupLeft { get; set; }
        public int? Image32by32PopupTop { get; set; }
        public int? Sequence { get; set; }
        public string Template { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds ICommandUIDefinition objects, so Controls and any other definition the factory
        /// builds can sit side by side in document order.
        /// </summary>
        public List<ICommandUIDefinition> Children { get; set; }

        public Group()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// A read failure is caught and shown in a message box. The Group keeps the attributes and
        /// children read before it.
        /// </summary>
        public Group(XmlNode node)
            : this()
        {
            try
            {
                Command = XmlHelper.GetAttribute(node, "Command");
                Description = XmlHelper.GetAttribute(node, "Description");
                Id = XmlHelper.GetAttribute(node, "Id");
                Image32by32Popup = XmlHelper.GetAttribute(node, "Image32by32Popup");
                Image32by32PopupClass = XmlHelper.GetAttribute(node, "Image32by32PopupClass");
                Image32by32PopupLeft = XmlHelper.GetIntAttribute(node, "Image32by32PopupLeft");
                Image32by32PopupTop = XmlHelper.GetIntAttribute(node, "Image32by32PopupTop");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                Template = XmlHelper.GetAttribute(node, "Template");
                Title = XmlHelper.GetAttribute(node, "Title");
                // Element children only, in document order, so the saved and displayed order
                // matches the file.
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    // Name comparison is exact and case-sensitive. The false argument records that
                    // this Controls element was read under a Group and not directly under a
                    // CommandUIDefinition.
                    if (childNode.Name == "Controls")
                    {
                        Children.Add(new Controls(childNode, false));
                    }
                    else
                    {
                        // Any element other than Controls, for example one named "controls", goes
                        // to the general factory.
                        Children.Add(UIDefinitionHelper.GetCommandUIDefFromXml(childNode));
                    }
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Group");
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "Description", Description);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Image32by32Popup", Image32by32Popup);
                XmlHelper.AddAttribute(node, "Image32by32PopupClass", Image32by32PopupClass);
                XmlHelper.AddAttribute(node, "Image32by32PopupLeft", Image32by32PopupLeft);
                XmlHelper.AddAttribute(node, "Image32by32PopupTop", Image32by32PopupTop);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "Template", Template);
                XmlHelper.AddAttribute(node, "Title", Title);
                // Each child writes itself inside the Group element after all of its attributes.
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Children, including any Controls object, are built under the new node first, and the
        /// finished node is then added to parentNode. Nothing here catches exceptions.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Group");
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
            // Only ICommandUIDefinition objects are considered. List.Remove takes out the first
            // matching entry and leaves the list unchanged when none matches.
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
