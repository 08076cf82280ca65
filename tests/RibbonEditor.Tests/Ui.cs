using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace RibbonEditor.Tests
{
    /// <summary>
    /// Drives the program's menus and modal windows the way a user would.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs the action; each modal window it opens is handed to answer, then closed unless the
        /// answer closed it. Returns the captions of those windows.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                {
                    seen.Add(form.Text);
                    answer?.Invoke(form);
                    if (form.DialogResult == DialogResult.None) form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Opens the node's context menu and clicks the item as the mouse does: the menu raises
        /// ItemClicked and the item raises Click.
        /// </summary>
        public static void Click(TreeNode node, string item)
        {
            ContextMenuStrip menu = node.ContextMenuStrip;
            menu.Show(System.Drawing.Point.Empty);
            ToolStripItem menuItem = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item);
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menuItem) });
            menuItem.PerformClick();
            menu.Close();
        }

        public static XmlNode Xml(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        /// <summary>
        /// What the object writes under an empty root.
        /// </summary>
        public static string Written(Action<XmlNode> addNode)
        {
            XmlNode root = Xml("<root/>");
            addNode(root);
            return root.InnerXml;
        }
    }
}
