namespace RibbonEditor.AppCode
{
    public class BoolHelper
    {
        /// <summary>
        /// An unset value reads as false.
        /// </summary>
        public static bool GetBoolValue(bool? value)
        {
            return value ?? false;
        }
    }
}
