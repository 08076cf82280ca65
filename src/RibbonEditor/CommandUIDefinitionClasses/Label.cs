/*
 * Holds the attributes of a Label element, which has no child elements, and copies them between
 * XML and the editor's tree. The constructor reads eleven attributes, three of them as integers,
 * and AddNode writes the same eleven back in the same order. BuildTreeViewElement adds a leaf tree
 * node whose Tag refers to this object. Within this namespace the name Label means this class and
 * not the Windows Forms Label, because types in the enclosing namespace are found before those
 * brought in by using directives.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// A text label, possibly for another control.
    /// </summary>
    public class Label : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        /// <summary>
        /// ForId holds another control's Id as plain text; nothing here checks that such a control
        /// exists.
        /// </summary>
        public string ForId { get; set; }
        public string Id { get; set; }
        public string LabelText { get; set; }
        public string Image16by16 { get; set; }
        public string Image16by16Class { get; set; }
        /// <summary>
        /// Left and Top are int?, so each can be left without a value apart from Image16by16.
        /// </summary>
        public int? Image16by16Left { get; set; }
        public int? Image16by16Top { get; set; }
        public int? Sequence { get; set; }
        public string TemplateAlias { get; set; }
        public string QueryCommand { get; set; }
        public string Command { get; set; }

        public Label()
        {
        }

        /// <summary>
        /// If an attribute read throws, the error box is shown and every property after it stays
        /// null.
        /// </summary>
        public Label(XmlNode node)
        {
            try
            {
                ForId = XmlHelper.GetAttribute(node, "ForId");
                Id = XmlHelper.GetAttribute(node, "Id");
                LabelText = XmlHelper.GetAttribute(node, "LabelText");
                Image16by16 = XmlHelper.GetAttribute(node, "Image16by16");
                Image16by16Class = XmlHelper.GetAttribute(node, "Image16by16Class");
                Image16by16Left = XmlHelper.GetIntAttribute(node, "Image16by16Left");
                Image16by16Top = XmlHelper.GetIntAttribute(node, "Image16by16Top");
                Sequence = XmlHelper.GetIntAttribute(node, "Sequence");
                TemplateAlias = XmlHelper.GetAttribute(node, "TemplateAlias");
                QueryCommand = XmlHelper.GetAttribute(node, "QueryCommand");
                Command = XmlHelper.GetAttribute(node, "Command");
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Attribute names here must match the constructor's strings exactly, or a round trip would
        /// lose the value.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                XmlNode node = XmlHelper.AddNode(parentNode, "Label");
                XmlHelper.AddAttribute(node, "ForId", ForId);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "LabelText", LabelText);
                XmlHelper.AddAttribute(node, "Image16by16", Image16by16);
                XmlHelper.AddAttribute(node, "Image16by16Class", Image16by16Class);
                XmlHelper.AddAttribute(node, "Image16by16Left", Image16by16Left);
                XmlHelper.AddAttribute(node, "Image16by16Top", Image16by16Top);
                XmlHelper.AddAttribute(node, "Sequence", Sequence);
                XmlHelper.AddAttribute(node, "TemplateAlias", TemplateAlias);
                XmlHelper.AddAttribute(node, "QueryCommand", QueryCommand);
                XmlHelper.AddAttribute(node, "Command", Command);
            }
            catch (Exception x) { MessageBox.Show("An error occured: " + x.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("Label");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
