/*
 * Holds the attributes and nested definitions of a SplitButton element, and moves them between
 * XML, the in-memory model and a TreeView. The XmlNode constructor reads each attribute through
 * XmlHelper and turns every child element into a definition through UIDefinitionHelper. AddNode
 * writes the same attributes in the same order, then asks each child to write itself under the new
 * element, so a read followed by a write rebuilds the subtree. BuildTreeViewElement mirrors the
 * Children list as tree nodes, and DeleteChild removes one of those children from the list that
 * the other methods walk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A button with a Menu beside it.
    /// </summary>
    public class SplitButton : ICommandUIDefinition, IControlsChild, IXmlBuildable, IChildDeletable
    {
        public string Alt { get; set; }
        /// <summary>
        /// Nullable, like the other bool, int and enum properties, so an unset value stays distinct
        /// from false or zero when it is passed back to XmlHelper.AddAttribute.
        /// </summary>
        public bool? CacheMenuVersions { get; set; }
        public string Command { get; set; }
        public string CommandMenuOpen { get; set; }
        public string CommandMenuClose { get; set; }
        public Enumerations.CommandType? CommandType { get; set; }
        public string Id { get; set; }
        public string Image32by32 { get; set; }
        public string Image32by32Class { get; set; }
        public int? Image32by32Left { get; set; }
        public int? Image32by32Top { get; set; }
        public string Image16by16 { get; set; }
        public string Image16by16Class { get; set; }
        public int? Image16by16Left { get; set; }
        public int? Image16by16Top { get; set; }
        public string LabelText { get; set; }
        public string MenuAlt { get; set; }
        public string MenuCommand { get; set; }
        public bool? PopulateDynamically { get; set; }
        public string PopulateQueryCommand { get; set; }
        public bool? PopulateOnlyOnce { get; set; }
        public int? Sequence { get; set; }
        public string TemplateAlias { get; set; }
        public string ToolTipImage32by32 { get; set; }
        public string ToolTipImage32by32Class { get; set; }
        public int? ToolTipImage32by32Left { get; set; }
        public int? ToolTipImage32by32Top { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipDescription { get; set; }
        public string ToolTipHelpKeyWord { get; set; }
        public string ToolTipShortcutKey { get; set; }
        public string ToolTipSelectedItemTitle { get; set; }
        /// <summary>
        /// Nested definitions in document order. The XML constructor fills this list, AddNode and
        /// BuildTreeViewElement walk it in list order, and DeleteChild shrinks it, so it must not
        /// be set to null while those methods can run.
        /// </summary>
        public List<ICommandUIDefinition> Children { get; set; }

        /// <summary>
        /// Starts with an empty Children list, so the loops in AddNode, BuildTreeViewElement and
        /// DeleteChild also work on a split button created in the editor rather than loaded from
        /// XML.
        /// </summary>
        public SplitButton()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Children exists before child elements
        /// are added to it.
        /// </summary>
        public SplitButton(XmlNode node)
            : this()
        {
            // Any exception is reported in a message box and swallowed, so the object is still
            // returned. Properties read before the failure keep their values, later ones stay
            // unset, and Children holds only the children converted so far.
            try
            {
                Alt = XmlHelper.GetAttribute(node, "Alt");
                CacheMenuVersions = XmlHelper.GetBoolAttribute(node, "CacheMenuVersions");
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandMenuOpen = XmlHelper.GetAttribute(node, "CommandMenuOpen");
                CommandMenuClose = XmlHelper.GetAttribute(node, "CommandMenuClose");
                CommandType = XmlHelper.GetEnumAttribute<Enumerations.CommandType>(node, "CommandType");
                Id = XmlHelper.GetAttribute(node, "Id");
                Image32by32 = XmlHelper.GetAttribute(node, "Image32by32");
                Image32by32Class = XmlHelper.GetAttribute(node, "Image32by32Class");
                Image32by32Left = XmlHelper.GetIntAttribute(node, "Image32by32Left");
                Image32by32Top = XmlHelper.GetIntAttribute(node, "Image32by32Top");
                Image16by16 = XmlHelper.GetAttribute(node, "Image16by16");
                Image16by16Class = XmlHelper.GetAttribute(node, "Image16by16Class");
                Image16by16Left = XmlHelper.GetIntAttribute(node, "Image16by16Left");
                Image16by16Top = XmlHelper.GetIntAttribute(node, "Image16by16Top");
                LabelText = XmlHelper.GetAttribute(node, "LabelText");
                MenuAlt = XmlHelper.GetAttribute(node, "MenuAlt");
                MenuCommand = XmlHelper.GetAttribute(node, "MenuCommand");
                PopulateDynamically = XmlHelper.GetBoolAttribute(node, "PopulateDynamically");
                PopulateQueryCommand = XmlHelper.GetAttribute(node, "PopulateQueryCommand");
                PopulateOnlyOnce = XmlHelper.GetBoolAttribute(node, "PopulateOnlyOnce");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                TemplateAlias = XmlHelper.GetAttribute(node, "TemplateAlias");
                ToolTipImage32by32 = XmlHelper.GetAttribute(node, "ToolTipImage32by32");
                ToolTipImage32by32Class = XmlHelper.GetAttribute(node, "ToolTipImage32by32Class");
                ToolTipImage32by32Left = XmlHelper.GetIntAttribute(node, "ToolTipImage32by32Left");
                ToolTipImage32by32Top = XmlHelper.GetIntAttribute(node, "ToolTipImage32by32Top");
                ToolTipTitle = XmlHelper.GetAttribute(node, "ToolTipTitle");
                ToolTipDescription = XmlHelper.GetAttribute(node, "ToolTipDescription");
                ToolTipHelpKeyWord = XmlHelper.GetAttribute(node, "ToolTipHelpKeyWord");
                ToolTipShortcutKey = XmlHelper.GetAttribute(node, "ToolTipShortcutKey");
                ToolTipSelectedItemTitle = XmlHelper.GetAttribute(node, "ToolTipSelectedItemTitle");
                // SelectNodes("*") matches child elements only, so text, comments and whitespace
                // between them are skipped. Each element becomes whatever definition
                // UIDefinitionHelper returns for it and is appended in document order.
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    Children.Add(UIDefinitionHelper.GetCommandUIDefFromXml(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Writes this definition as a SplitButton element under parentNode, then recurses into
        /// each child with the new element as its parent, giving a depth-first write in list order.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            // If a step throws, the remaining attributes and all later children are not written,
            // and the error is shown to the user instead of reaching the caller.
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "SplitButton");
                XmlHelper.AddAttribute(node, "Alt", Alt);
                XmlHelper.AddAttribute(node, "CacheMenuVersions", CacheMenuVersions);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandMenuOpen", CommandMenuOpen);
                XmlHelper.AddAttribute(node, "CommandMenuClose", CommandMenuClose);
                XmlHelper.AddAttribute(node, "CommandType", CommandType);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Image32by32", Image32by32);
                XmlHelper.AddAttribute(node, "Image32by32Class", Image32by32Class);
                XmlHelper.AddAttribute(node, "Image32by32Left", Image32by32Left);
                XmlHelper.AddAttribute(node, "Image32by32Top", Image32by32Top);
                XmlHelper.AddAttribute(node, "Image16by16", Image16by16);
                XmlHelper.AddAttribute(node, "Image16by16Class", Image16by16Class);
                XmlHelper.AddAttribute(node, "Image16by16Left", Image16by16Left);
                XmlHelper.AddAttribute(node, "Image16by16Top", Image16by16Top);
                XmlHelper.AddAttribute(node, "LabelText", LabelText);
                XmlHelper.AddAttribute(node, "MenuAlt", MenuAlt);
                XmlHelper.AddAttribute(node, "MenuCommand", MenuCommand);
                XmlHelper.AddAttribute(node, "PopulateDynamically", PopulateDynamically);
                XmlHelper.AddAttribute(node, "PopulateQueryCommand", PopulateQueryCommand);
                XmlHelper.AddAttribute(node, "PopulateOnlyOnce", PopulateOnlyOnce);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "TemplateAlias", TemplateAlias);
                XmlHelper.AddAttribute(node, "ToolTipImage32by32", ToolTipImage32by32);
                XmlHelper.AddAttribute(node, "ToolTipImage32by32Class", ToolTipImage32by32Class);
                XmlHelper.AddAttribute(node, "ToolTipImage32by32Left", ToolTipImage32by32Left);
                XmlHelper.AddAttribute(node, "ToolTipImage32by32Top", ToolTipImage32by32Top);
                XmlHelper.AddAttribute(node, "ToolTipTitle", ToolTipTitle);
                XmlHelper.AddAttribute(node, "ToolTipDescription", ToolTipDescription);
                XmlHelper.AddAttribute(node, "ToolTipHelpKeyWord", ToolTipHelpKeyWord);
                XmlHelper.AddAttribute(node, "ToolTipShortcutKey", ToolTipShortcutKey);
                XmlHelper.AddAttribute(node, "ToolTipSelectedItemTitle", ToolTipSelectedItemTitle);
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Builds this node and its whole subtree before attaching it to parentNode, so the branch
        /// is added in one call. Tag keeps a reference back to this object, and the context menu is
        /// built for this specific node.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("SplitButton");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Removes the first entry equal to o, which for the classes shown here is the same
        /// instance, since none of them overrides Equals. Objects that are not definitions, or are
        /// not in the list, are ignored.
        /// </summary>
        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
