using System;
using System.Windows.Forms;
using RibbonEditor.AppCode;
using RibbonEditor.Rules;
using System.Xml;

namespace RibbonEditor.Rules
{
    /// <summary>
    /// Display rule that checks the type of the relationship.
    /// </summary>
    public class RelationshipTypeRule : IDisplayRule, IXmlBuildable
    {
        #region fields
        private bool _Default;
        private bool _InvertResult;
        private Enumerations.AppliesToEntity _AppliesTo;
        private Enumerations.RelationshipType _RelationshipType;
        #endregion
        #region properties

        public bool Default
        {
            get { return _Default; }
            set { _Default = value; }
        }
        public bool InvertResult
        {
            get { return _InvertResult; }
            set { _InvertResult = value; }
        }
        public Enumerations.AppliesToEntity AppliesTo
        {
            get { return _AppliesTo; }
            set { _AppliesTo = value; }
        }
        public Enumerations.RelationshipType RelationshipType
        {
            get { return _RelationshipType; }
            set { _RelationshipType = value; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        public RelationshipTypeRule() { }

        /// <summary>
        /// Takes a node from the ribbon xml and populates the class to represent the xml.
        /// </summary>
        /// <param name="node">xml node</param>
        public RelationshipTypeRule(XmlNode node)
        {
            // Attributes are read in a fixed order; a parse failure stops at that point, so
            // earlier properties are set and later ones are not.
            try
            {
                // An absent or empty attribute leaves the property at its field default (false, or
                // the enum's zero value), so a rule read from XML and written back gains
                // attributes it never had.
                if (XmlHelper.GetAttribute(node, "Default").Length > 0)
		        {
			        // Only the exact lowercase text "true" counts; "True" or "1" read as false.
			        Default = XmlHelper.GetAttribute(node, "Default") == "true";
		        }
		        if (XmlHelper.GetAttribute(node, "InvertResult").Length > 0)
		        {
			        InvertResult = XmlHelper.GetAttribute(node, "InvertResult") == "true";
		        }
		        if (XmlHelper.GetAttribute(node, "AppliesTo").Length > 0)
		        {
                    // Enum.Parse here is case-sensitive and throws on an unknown name; the catch
                    // then shows the error and the remaining attributes are left unread.
                    AppliesTo = (Enumerations.AppliesToEntity)Enum.Parse(typeof(Enumerations.AppliesToEntity), XmlHelper.GetAttribute(node, "AppliesTo"));
		        }
		        if (XmlHelper.GetAttribute(node, "RelationshipType").Length > 0)
		        {
                    RelationshipType = (Enumerations.RelationshipType)Enum.Parse(typeof(Enumerations.RelationshipType), XmlHelper.GetAttribute(node, "RelationshipType"));
		        }
            }
            catch (Exception ex)
            {
                // Failures are reported to the user instead of thrown, so the caller always gets
                // an object, possibly only partly filled.
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region members
        /// <summary>
        /// Adds a node to the xml file from the current object.
        /// </summary>
        /// <param name="enableRuleNode">The enablerule node to add the new node to.</param>
        public void AddNode(XmlNode enableRuleNode)
        {
            // If adding an attribute fails, the element already appended to the enable rule node
            // stays there with only some attributes.
            try
            {
                XmlNode relationshipTypeRuleNode = XmlHelper.AddNode(enableRuleNode, "RelationshipTypeRule");
                // All four attributes are always written, even when they hold default values.
                XmlHelper.AddAttribute(relationshipTypeRuleNode, "Default", Default);
                XmlHelper.AddAttribute(relationshipTypeRuleNode, "InvertResult", InvertResult);
                XmlHelper.AddAttribute(relationshipTypeRuleNode, "AppliesTo", AppliesTo);
                XmlHelper.AddAttribute(relationshipTypeRuleNode, "RelationshipType", RelationshipType);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a treeView node from the current object.
        /// </summary>
        /// <param name="parentNode">Parent node to add to.</param>
        public void BuildTreeViewElement(TreeNode parentNode)
        {
            try
            {
                //Create node
                TreeNode relationshipTypeRuleNode = new TreeNode("RelationshipTypeRule");
                relationshipTypeRuleNode.ContextMenuStrip = ContextMenuStripHelper.BuildStandardContextMenuStrip(relationshipTypeRuleNode);
                //Give the node a reference to this object, and add it to the tree.
                relationshipTypeRuleNode.Tag = this;
                parentNode.Nodes.Add(relationshipTypeRuleNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
