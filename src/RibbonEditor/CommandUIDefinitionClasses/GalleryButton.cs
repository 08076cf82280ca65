/*
 * Models a GalleryButton element, a leaf item with no child list. It holds command names,
 * CommandType and ElementDimensions enums, one image group, InnerHTML text and tooltip data. The
 * XML constructor reads each attribute by name, and AddNode writes them back in the same order
 * under a new GalleryButton element. BuildTreeViewElement adds a single tree node with no
 * children. The class implements IControlsChild but not IChildDeletable, so it offers no
 * DeleteChild.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RibbonEditor.AppCode;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    /// <summary>
    /// One item of a gallery.
    /// </summary>
    public class GalleryButton : ICommandUIDefinition, IControlsChild, IXmlBuildable
    {
        public string Alt { get; set; }
        public string Command { get; set; }
        public string CommandPreview { get; set; }
        public string CommandRevert { get; set; }
        public Enumerations.CommandType? CommandType { get; set; }
        public string CommandValueId { get; set; }
        /// <summary>
        /// Read through GetEnumAttribute as a nullable Enumerations.ElementDimensions. It is
        /// written back by passing the nullable value to AddAttribute.
        /// </summary>
        public Enumerations.ElementDimensions? ElementDimensions { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Image, ImageClass, ImageLeft and ImageTop form one image group. The position values are
        /// integers, and the path and class are strings.
        /// </summary>
        public string Image { get; set; }
        public string ImageClass { get; set; }
        public int? ImageLeft { get; set; }
        public int? ImageTop { get; set; }
        /// <summary>
        /// InnerHTML is stored and written as an ordinary attribute string, not as element content.
        /// </summary>
        public string InnerHTML { get; set; }
        public string MenuItemId { get; set; }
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

        /// <summary>
        /// There is no child list to create, so the parameterless constructor has nothing to set.
        /// </summary>
        public GalleryButton()
        {
        }

        /// <summary>
        /// Does not chain to this(), because there is no collection to create first. Any read error
        /// is caught and shown in a message box, leaving later properties unset.
        /// </summary>
        public GalleryButton(XmlNode node)
        {
            try
            {
                Alt = XmlHelper.GetAttribute(node, "Alt");
                Command = XmlHelper.GetAttribute(node, "Command");
                CommandPreview = XmlHelper.GetAttribute(node, "CommandPreview");
                CommandRevert = XmlHelper.GetAttribute(node, "CommandRevert");
                // The type argument to GetEnumAttribute picks the enum that the CommandType text
                // is turned into.
                CommandType = XmlHelper.GetEnumAttribute<Enumerations.CommandType>(node, "CommandType");
                CommandValueId = XmlHelper.GetAttribute(node, "CommandValueId");
                ElementDimensions = XmlHelper.GetEnumAttribute<Enumerations.ElementDimensions>(node, "ElementDimensions");
                Id = XmlHelper.GetAttribute(node, "Id");
                Image = XmlHelper.GetAttribute(node, "Image");
                ImageClass = XmlHelper.GetAttribute(node, "ImageClass");
                // Left and top offsets are read as nullable integers, so they can hold no value.
                ImageLeft = XmlHelper.GetIntAttribute(node, "ImageLeft");
                ImageTop = XmlHelper.GetIntAttribute(node, "ImageTop");
                InnerHTML = XmlHelper.GetAttribute(node, "InnerHTML");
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
        /// Failures are shown in a message box and not rethrown, so the caller goes on as if the
        /// element had been written.
        /// </summary>
        public void AddNode(XmlNode parentNode)
        {
            try
            {
                // The attributes below follow the same order as the reads in the XML constructor.
                // A property added to one method must also be added to the other for a load-save
                // round trip to keep it.
                XmlNode node = XmlHelper.AddNode(parentNode, "GalleryButton");
                XmlHelper.AddAttribute(node, "Alt", Alt);
                XmlHelper.AddAttribute(node, "Command", Command);
                XmlHelper.AddAttribute(node, "CommandPreview", CommandPreview);
                XmlHelper.AddAttribute(node, "CommandRevert", CommandRevert);
                XmlHelper.AddAttribute(node, "CommandType", CommandType);
                XmlHelper.AddAttribute(node, "CommandValueId", CommandValueId);
                XmlHelper.AddAttribute(node, "ElementDimensions", ElementDimensions);
                XmlHelper.AddAttribute(node, "Id", Id);
                XmlHelper.AddAttribute(node, "Image", Image);
                XmlHelper.AddAttribute(node, "ImageClass", ImageClass);
                XmlHelper.AddAttribute(node, "ImageLeft", ImageLeft);
                XmlHelper.AddAttribute(node, "ImageTop", ImageTop);
                XmlHelper.AddAttribute(node, "InnerHTML", InnerHTML);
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
        /// Adds a leaf tree node whose Tag is this object. It gets the standard context menu but no
        /// child nodes.
        /// </summary>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            TreeNode node = new TreeNode("GalleryButton");
            node.Tag = this;
            node.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(node);
            parentNode.Nodes.Add(node);
        }
    }
}
