/*
 * Keeps an ordered list of Title entries, loading one from every child of an XML node, writing
 * them back under a new "Titles" element, and showing them as a "Titles" tree node. That node's
 * context menu can add a blank Title to both the tree and the list. Each step catches any
 * exception and shows it in a message box instead of rethrowing.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

#endregion Using Directives

namespace RibbonEditor.LocLabels
{
	public class Titles : AppCode.IXmlBuildable
	{
			#region Properties, Member Variables

			public List<Title> TitleList;

			#endregion Properties, Member Variables

			#region Constructors

			public Titles()
			{
				TitleList = new List<Title>();
			}

			public Titles(XmlNode node)
				: this()
			{
				// If one child fails, loading stops there, and the titles already added stay in
				// the list.
				try
				{
					foreach (XmlNode childNode in node.ChildNodes)
					{
						TitleList.Add(new Title(childNode));
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			#endregion Constructors

			#region Methods

			public void AddNode(XmlNode locLabelNode)
			{
				try
				{
					XmlNode titlesNode = XmlHelper.AddNode(locLabelNode, "Titles");

					foreach (Title title in TitleList)
					{
						title.AddTitleNode(titlesNode);
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			internal void BuildTreeViewElement(TreeNode parentNode)
			{
				try
				{
					TreeNode titles = new TreeNode("Titles");

					titles.Tag = this;

					ToolStripMenuItem titleMenuItem = new ToolStripMenuItem("Add Title");
					titleMenuItem.Click += new System.EventHandler(tsmi_Click);

					ContextMenuStrip contextMenu = new ContextMenuStrip();
					// The menu's Tag holds the tree node so that tsmi_Click can find it through
					// GetCurrentParent.
					contextMenu.Tag = titles;
					contextMenu.Items.Add(titleMenuItem);
					AppCode.ContextMenuStripHelper.AddDisplayXmlMenu(contextMenu, true);

					titles.ContextMenuStrip = contextMenu;

					foreach (Title title in TitleList)
					{
						title.BuildTreeViewElement(titles);
					}

					parentNode.Nodes.Add(titles);
				}
				catch (System.Exception ex)
				{
					MessageBox.Show("An error occured: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			#endregion Methods

			private void tsmi_Click(object sender, System.EventArgs e)
			{
				// This relies on the item's owner being the strip built in BuildTreeViewElement,
				// whose Tag is the Titles tree node.
				TreeNode titlesNode = (TreeNode)(sender as ToolStripMenuItem).GetCurrentParent().Tag;

				Title title = new Title();
				title.BuildTreeViewElement(titlesNode);
				titlesNode.Expand();
				// Adding the title to TitleList as well as the tree lets AddNode write it out
				// later.
				TitleList.Add(title);
			}
	}
}
