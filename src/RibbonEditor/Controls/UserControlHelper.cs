using System.Linq;
using System.Windows.Forms;
using RibbonEditor.Controls.CommandUIDefinitions;

namespace RibbonEditor.Controls
{
    /// <summary>
    /// Checks and clears the field controls of an edit panel.
    /// </summary>
    public class UserControlHelper
    {
        /// <summary>
        /// False when a required field is empty or an integer field holds no whole number of the
        /// allowed sign.
        /// </summary>
        public static bool IsControlValid(Control control)
        {
            return control.Controls.OfType<IFieldControl>().All(field => field.IsValid);
        }

        public static void CleanDirtyFields(Control control)
        {
            foreach (IFieldControl field in control.Controls.OfType<IFieldControl>())
            {
                field.IsDirty = false;
            }
        }

        /// <summary>
        /// True when a field was edited since the panel was filled or last saved, so leaving the
        /// panel should save it.
        /// </summary>
        public static bool LeaveControl(Control control)
        {
            return control.Controls.OfType<IFieldControl>().Any(field => field.IsDirty);
        }
    }
}
