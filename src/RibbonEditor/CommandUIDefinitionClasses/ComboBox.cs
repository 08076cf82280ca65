/*
 * Models a ribbon ComboBox element: its attributes plus a Children list of nested definitions,
 * which the XmlNode constructor fills by handing each child element to
 * UIDefinitionHelper.GetCommandUIDefFromXml. AddNode writes the attributes and then each child in
 * list order, and BuildTreeViewElement builds the child tree nodes under its own node. So the XML,
 * the object tree and the tree view follow the same nesting. As an IChildDeletable it lets the
 * shared Delete menu remove a child object from Children. Read and write errors are shown in a
 * message box and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A combo box, with the Menu it drops down.
    /// </summary>
    public class ComboBox : ICommandUIDefinition, IControlsChild, IXmlBuildable, IChildDeletable
    {
        /// <summary>
        /// The bool? properties are read with GetBoolAttribute and kept nullable, so a property
        /// that was never set stays distinct from false.
        /// </summary>
        public bool? AllowFreeForm { get; set; }
        public string AltArrow { get; set; }
        public string Alt { get; set; }
        public bool? AutoComplete { get; set; }
        public int? AutoCompleteDelay { get; set; }
        public bool? CacheMenuVersions { get; set; }
        public string Command { get; set; }
        public string CommandMenuOpen { get; set; }
        public string CommandMenuClose { get; set; }
        public string CommandPreview { get; set; }
        public string CommandPreviewRevert { get; set; }
        public bool? ImeEnabled { get; set; }
        public string InitialItem { get; set; }
        public string Id { get; set; }
        public string QueryCommand { get; set; }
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
        /// <summary>
        /// Width is held as a string, unlike the numeric AutoCompleteDelay and Sequence.
        /// </summary>
        public string Width { get; set; }
        /// <summary>
        /// Holds the nested definitions in document order. The parameterless constructor creates it
        /// empty, and the setter can replace it.
        /// </summary>
        public List<ICommandUIDefinition> Children { get; set; }

        public ComboBox()
        {
            Children = new List<ICommandUIDefinition>();
        }

        /// <summary>
        /// Chaining to this() creates Children before the try block, so the list exists even when a
        /// read throws part-way.
        /// </summary>
        public ComboBox(XmlNode node)
            : this()
        {
            try
            {
                // All reads share one try block: if one throws, the message box is shown, and the
                // later properties and all children are left unread.
                AllowFreeForm = XmlHelper.GetBoolAttribute(node, "AllowFreeForm");
                AltArrow = XmlHelper.GetAttribute(node, "AltArrow");
                Alt = XmlHelper.GetAttribute(node, "Alt");
                AutoComplete = XmlHelper.GetBoolAttribute(node, "AutoComplete");
                AutoCompleteDelay = XmlHelper.GetIntAttribute(node, "AutoCompleteDelay");
                CacheMenuVersions = XmlHelper.GetBoolAttribute(node, "CacheMenuVersions");
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandMenuOpen = XmlHelper.GetAttribute(node, "CommandMenuOpen");
                CommandMenuClose = XmlHelper.GetAttribute(node, "CommandMenuClose");
                CommandPreview = XmlHelper.GetAttribute(node, "CommandPreview");
                CommandPreviewRevert = XmlHelper.GetAttribute(node, "CommandPreviewRevert");
                ImeEnabled = XmlHelper.GetBoolAttribute(node, "ImeEnabled");
                InitialItem = XmlHelper.GetAttribute(node, "InitialItem");
                Id = XmlHelper.GetAttribute(node, "Id");
                QueryCommand = XmlHelper.GetAttribute(node, "QueryCommand");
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
                Width = XmlHelper.GetAttribute(node, "Width");
                // SelectNodes("*") selects child elements only, so text and comments are skipped.
                // Children are added in document order, and whatever GetCommandUIDefFromXml
                // returns for an element is added as it is.
                foreach (XmlNode childNode in node.SelectNodes("*"))
                {
                    Children.Add(UIDefinitionHelper.GetCommandUIDefFromXml(childNode));
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Creates the ComboBox element, adds the attributes in the same order the constructor
        /// reads them, and then appends each child's element beneath it.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "ComboBox");
                XmlHelper.AddAttribute(node, "AllowFreeForm", AllowFreeForm);
                XmlHelper.AddAttribute(node, "AltArrow", AltArrow);
                XmlHelper.AddAttribute(node, "Alt", Alt);
                XmlHelper.AddAttribute(node, "AutoComplete", AutoComplete);
                XmlHelper.AddAttribute(node, "AutoCompleteDelay", AutoCompleteDelay);
                XmlHelper.AddAttribute(node, "CacheMenuVersions", CacheMenuVersions);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandMenuOpen", CommandMenuOpen);
                XmlHelper.AddAttribute(node, "CommandMenuClose", CommandMenuClose);
                XmlHelper.AddAttribute(node, "CommandPreview", CommandPreview);
                XmlHelper.AddAttribute(node, "CommandPreviewRevert", CommandPreviewRevert);
                XmlHelper.AddAttribute(node, "ImeEnabled", ImeEnabled);
                XmlHelper.AddAttribute(node, "InitialItem", InitialItem);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "QueryCommand", QueryCommand);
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
                XmlHelper.AddAttribute(node, "Width", Width);
                // Children are written after all attributes and in list order, so a ComboBox that
                // is read and then written keeps its children's order.
                foreach (ICommandUIDefinition child in Children)
                {
                    child.AddNode(node);
                }
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Child nodes are built under this node before it is added to parentNode, so the subtree
        /// is complete when it is attached.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("ComboBox");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            foreach (ICommandUIDefinition child in Children)
            {
                child.BuildTreeViewElement(node);
            }
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Called by the Delete menu item with the clicked node's Tag. Anything that is not an
        /// ICommandUIDefinition, or is not in Children, leaves the list unchanged; only the first
        /// matching entry is removed.
        /// </summary>
        public void DeleteChild(object o)
        {
            if (o is ICommandUIDefinition) Children.Remove((ICommandUIDefinition)o);
        }
    }
}
