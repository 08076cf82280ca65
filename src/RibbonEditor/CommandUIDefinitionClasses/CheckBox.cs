/*
 * Models a ribbon CheckBox element. The XmlNode constructor reads its attributes, AddNode writes
 * them back in the same order as a new CheckBox element, and BuildTreeViewElement adds a leaf tree
 * node tagged with this object. It holds no children and does not implement IChildDeletable; its
 * own deletion goes through its parent's DeleteChild. Errors while reading or writing are shown in
 * a message box and not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A check box that runs a command when it is checked or cleared.
    /// </summary>
    public class CheckBox : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        public string Alt { get; set; }
        public string Command { get; set; }
        public string Id { get; set; }
        public string LabelText { get; set; }
        public string MenuItemId { get; set; }
        /// <summary>
        /// QueryCommand is an attribute CheckBox has that Button lacks; it is read and written like
        /// the other strings.
        /// </summary>
        public string QueryCommand { get; set; }
        /// <summary>
        /// Sequence and the two tooltip image offsets are the only int? properties, and all three
        /// are read with GetIntAttribute.
        /// </summary>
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

        public CheckBox()
        {
        }

        /// <summary>
        /// One try block covers all the reads, so a failure on any attribute shows the error and
        /// leaves the later properties null.
        /// </summary>
        public CheckBox(XmlNode node)
        {
            try
            {
                Alt = XmlHelper.GetAttribute(node, "Alt");
                Command = XmlHelper.GetAttribute(node, "Command");
                Id = XmlHelper.GetAttribute(node, "Id");
                LabelText = XmlHelper.GetAttribute(node, "LabelText");
                MenuItemId = XmlHelper.GetAttribute(node, "MenuItemId");
                QueryCommand = XmlHelper.GetAttribute(node, "QueryCommand");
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
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Writes the attributes under a new CheckBox element created beneath parentNode, in the
        /// order the constructor reads them. An exception is shown in a message box and not
        /// rethrown.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "CheckBox");
                XmlHelper.AddAttribute(node, "Alt", Alt);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "LabelText", LabelText);
                XmlHelper.AddAttribute(node, "MenuItemId", MenuItemId);
                XmlHelper.AddAttribute(node, "QueryCommand", QueryCommand);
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
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Adds a leaf node labelled "CheckBox", tagged with this object so the Delete menu item
        /// can find it and pass it to the parent node's object.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("CheckBox");
            node.Tag = this;
            // The standard menu's Delete removes this object only if the parent node's Tag
            // implements IChildDeletable; otherwise only the tree node is removed.
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
