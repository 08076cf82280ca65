/*
 * Turns ribbon-definition XML elements into typed objects by switching on the element name and
 * handing the whole node to the matching class's constructor, which reads the rest of it. Two
 * factories share the same name-to-class table: one accepts any definition element, and the other
 * only the elements it builds as IControlsChild values. Both match names exactly and
 * case-sensitively. Both throw rather than return null for a name they do not list, so callers get
 * either a built object or an exception.
 */
using System;
using System.Xml;

namespace RibbonEditor.CommandUIDefinitionClasses
{
    internal class UIDefinitionHelper
    {
        /// <summary>
        /// General factory that a caller can use for a node at any level of the definition, from
        /// Tab and Group down to single controls.
        /// </summary>
        internal static ICommandUIDefinition GetCommandUIDefFromXml(XmlNode node)
        {
            ICommandUIDefinition retval = null;
            // The switch compares strings exactly, so "button" or a prefixed qualified name such
            // as "x:Button" falls to the default branch. A null node throws NullReferenceException
            // here before any matching happens.
            switch (node.Name)
            {
                case "Button":
                    retval = new Button(node);
                    break;
                case "CheckBox":
                    retval = new CheckBox(node);
                    break;
                case "ColorPicker":
                    retval = new ColorPicker(node);
                    break;
                // Both spellings build the same ComboBox, so XML that writes the inner b in either
                // case loads the same way.
                case "Combobox":
                case "ComboBox":
                    retval = new ComboBox(node);
                    break;
                case "ContextualGroup":
                    retval = new ContextualGroup(node);
                    break;
                case "Controls":
                    // Controls is the only type built with a second argument, and it is passed
                    // true here. The narrower factory below never builds Controls at all.
                    retval = new Controls(node, true);
                    break;
                case "DropDown":
                    retval = new DropDown(node);
                    break;
                case "FlyoutAnchor":
                    retval = new FlyoutAnchor(node);
                    break;
                case "Gallery":
                    retval = new Gallery(node);
                    break;
                case "GalleryButton":
                    retval = new GalleryButton(node);
                    break;
                case "Group":
                    retval = new Group(node);
                    break;
                case "Groups":
                    retval = new Groups(node);
                    break;
                case "InsertTable":
                    retval = new InsertTable(node);
                    break;
                case "Label":
                    retval = new Label(node);
                    break;
                case "MaxSize":
                    retval = new MaxSize(node);
                    break;
                case "Menu":
                    retval = new Menu(node);
                    break;
                case "MenuSection":
                    retval = new MenuSection(node);
                    break;
                case "MRUSplitButton":
                    retval = new MRUSplitButton(node);
                    break;
                case "Scale":
                    retval = new Scale(node);
                    break;
                case "Scaling":
                    retval = new Scaling(node);
                    break;
                case "Spinner":
                    retval = new Spinner(node);
                    break;
                case "SplitButton":
                    retval = new SplitButton(node);
                    break;
                case "Tab":
                    retval = new Tab(node);
                    break;
                case "TextBox":
                    retval = new TextBox(node);
                    break;
                case "ToggleButton":
                    retval = new ToggleButton(node);
                    break;
                default:
                    // Every listed case assigns retval, so this throw is the only path that ends
                    // without an object. The message does not include node.Name, so the offending
                    // element has to be found some other way.
                    throw new Exception("Unsupported CommandUIDefinition type!");
            }
            return retval;
        }
        /// <summary>
        /// Narrower factory for the children of a Controls element. Only single controls are
        /// listed, so names such as Tab, Group, Groups, Menu, MenuSection, Gallery, Scaling or
        /// ContextualGroup throw here even though the general factory accepts them.
        /// </summary>
        internal static IControlsChild GetControlsChildFromXml(XmlNode node)
        {
            IControlsChild retval = null;
            switch (node.Name)
            {
                case "Button":
                    retval = new Button(node);
                    break;
                case "CheckBox":
                    retval = new CheckBox(node);
                    break;
                case "ColorPicker":
                    retval = new ColorPicker(node);
                    break;
                // As in the general factory, both casings map to ComboBox.
                case "Combobox":
                case "ComboBox":
                    retval = new ComboBox(node);
                    break;
                case "DropDown":
                    retval = new DropDown(node);
                    break;
                case "FlyoutAnchor":
                    retval = new FlyoutAnchor(node);
                    break;
                case "GalleryButton":
                    retval = new GalleryButton(node);
                    break;
                case "InsertTable":
                    retval = new InsertTable(node);
                    break;
                case "Label":
                    retval = new Label(node);
                    break;
                case "MRUSplitButton":
                    retval = new MRUSplitButton(node);
                    break;
                case "Spinner":
                    retval = new Spinner(node);
                    break;
                case "SplitButton":
                    retval = new SplitButton(node);
                    break;
                case "TextBox":
                    retval = new TextBox(node);
                    break;
                case "ToggleButton":
                    retval = new ToggleButton(node);
                    break;
                default:
                    // This uses the same message as the general factory, so the text alone does
                    // not tell which factory rejected the node.
                    throw new Exception("Unsupported CommandUIDefinition type!");
            }
            return retval;
        }
    }
}
