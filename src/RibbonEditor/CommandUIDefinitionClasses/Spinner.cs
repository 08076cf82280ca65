/*
 * Holds the twenty attributes of a Spinner element and copies them between XML and the editor's
 * tree. The constructor reads each attribute by name, five as integers and one as a bool, and
 * AddNode writes the same twenty in the same order. BuildTreeViewElement adds a leaf tree node
 * carrying this object in its Tag. Neither reading nor writing touches child elements, so only
 * attributes pass through a load and save by this class.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A spinner for a number; its Unit children have no class and are not read.
    /// </summary>
    public class Spinner : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        /// <summary>
        /// AccelerationInterval and MultiplierInterval are int? and are passed through as read;
        /// nothing here checks their range or sign.
        /// </summary>
        public int? AccelerationInterval { get; set; }
        public string AltDownArrow { get; set; }
        public string AltUpArrow { get; set; }
        public string Command { get; set; }
        /// <summary>
        /// DefaultUnit and DefaultValue are kept as strings, so a value such as 1.5 is stored and
        /// written back as text, unparsed.
        /// </summary>
        public string DefaultUnit { get; set; }
        public string DefaultValue { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// ImeEnabled is bool?, so it can be null as well as true or false.
        /// </summary>
        public bool? ImeEnabled { get; set; }
        public int? MultiplierInterval { get; set; }
        public string QueryCommand { get; set; }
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

        public Spinner()
        {
        }

        /// <summary>
        /// No this() call is needed because the class holds no list. If the first read throws, the
        /// error box is shown and all nineteen properties after it stay null.
        /// </summary>
        public Spinner(XmlNode node)
        {
            try
            {
                AccelerationInterval = XmlHelper.GetIntAttribute(node, "AccelerationInterval");
                AltDownArrow = XmlHelper.GetAttribute(node, "AltDownArrow");
                AltUpArrow = XmlHelper.GetAttribute(node, "AltUpArrow");
                Command = XmlHelper.GetAttribute(node, "Command");
                DefaultUnit = XmlHelper.GetAttribute(node, "DefaultUnit");
                DefaultValue = XmlHelper.GetAttribute(node, "DefaultValue");
                Id = XmlHelper.GetAttribute(node, "Id");
                ImeEnabled = XmlHelper.GetBoolAttribute(node, "ImeEnabled");
                MultiplierInterval = XmlHelper.GetIntAttribute(node, "MultiplierInterval");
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
        /// Names here must match the constructor's strings exactly, or a value written would not be
        /// found on the next load. The attribute order matches the constructor's, which keeps the
        /// two lists easy to compare.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Spinner");
                XmlHelper.AddAttribute(node, "AccelerationInterval", AccelerationInterval);
                XmlHelper.AddAttribute(node, "AltDownArrow", AltDownArrow);
                XmlHelper.AddAttribute(node, "AltUpArrow", AltUpArrow);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "DefaultUnit", DefaultUnit);
                XmlHelper.AddAttribute(node, "DefaultValue", DefaultValue);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "ImeEnabled", ImeEnabled);
                XmlHelper.AddAttribute(node, "MultiplierInterval", MultiplierInterval);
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
        /// No child tree nodes are added under node, since the class holds no children.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Spinner");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
