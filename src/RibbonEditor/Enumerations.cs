/*
 * Groups the program's fixed choice sets as enums nested inside one class, so callers name them as
 * Enumerations.X. Only the last enum attaches display text, through DescriptionAttribute, which is
 * why System.ComponentModel is imported.
 */
using System;
using System.ComponentModel;

namespace RibbonEditor
{
    /// <summary>
    /// Holds no fields or methods and serves only as a container that scopes the nested enums under
    /// one name.
    /// </summary>
    public class Enumerations
    {
        public enum AppliesToEntity { PrimaryEntity, SelectedEntity }

        public enum ClientType { Web, Outlook }

        /// <summary>
        /// None comes first, so it gets the value 0 and is what an unset Color field holds by
        /// default.
        /// </summary>
        public enum Color { None, DarkBlue, LightBlue, Teal, Orange, Green, Magenta, Yellow, Purple}

        public enum CommandType { General, OptionSelection, IgnoredByMenu }

        /// <summary>
        /// Without explicit values, members number from 0 in listed order, so Default is 0 and Thin
        /// is 8; reordering them changes any value that was stored or cast as an integer.
        /// </summary>
        public enum DisplayMode { Default, Small, Medium, Large, Text, Menu, Menu16, Menu32, Thin }

        /// <summary>
        /// These implicit values run from 0 for Size16by16 to 11 for Size190by60, so inserting a
        /// member in the middle shifts every value after it.
        /// </summary>
        public enum ElementDimensions
        {
            Size16by16
            , Size32by32
            , Size48by48
            , Size64by48
            , Size72by96
            , Size96by72
            , Size96by96
            , Size128by128
            , Size190by30
            , Size190by40
            , Size190by50
            , Size190by60
        }

        public enum FormState { Create, Existing, ReadOnly, Disabled, BulkEdit }

        public enum OrganizationSetting { IsSharepointEnabled, IsSOPIntegrationEnabled }

        public enum OutlookClientType { CrmForOutlook, CrmForOutlookOfflineAccess }

        public enum OutlookRenderType { Web, Outlook }

        /// <summary>
        /// Numbered 0 through 4 in listed order, so comparing two depths with less-than or
        /// greater-than follows this sequence, with None lowest and Global highest.
        /// </summary>
        public enum PrivilegeDepth { None, Basic, Local, Deep, Global }

        public enum PrivilegeType { Create, Read, Write, Delete, Assign, Share, Append, AppendTo }

        public enum PropertyName {
            DuplicateDetectionEnabled
            , GridFiltersEnabled
            , HasStateCode
            , IsConnectionsEnabled
            , MailMergeEnabled
            , WorksWithQueue
            , HasActivities
            , IsActivity
            , HasNotes
            , IsCustomizable
        }

        public enum RelationshipType { OneToMany, ManyToMany, NoRelationship }

        public enum SectionAlignment { Top, Middle }

        public enum SectionType { Divider, OneRow, TwoRow, ThreeRow }

        public enum Sku { OnPremise, Online, Spla}

        public enum StateType { Online, Offline }

        public enum Version { Outlook2003, Outlook2007, Outlook2010 }

        /// <summary>
        /// Values are explicit and start at 1, so default(WebResourceType) is 0, which matches no
        /// member, and Enum.IsDefined returns false for it; casting 11 likewise yields an unnamed
        /// value.
        /// </summary>
        public enum WebResourceType { Html = 1, Css = 2, JScript = 3, Xml = 4, Png = 5, Jpg = 6, Gif = 7, Silverlight = 8, Stylesheet_XSL = 9, Ico = 10 };

        public enum WinMode { Window, ModalDialog, ModelessDialog }

        public enum AuthenticationType { ActiveDirectory, WindowsLiveID, InternetFacingDeployment }

        public enum CrmParameterValue
        {
            /// <summary>
            /// The Description text is kept apart from the member name, which ToString and
            /// Enum.Parse still use, and the two need not match: SelectedControlSelectedItemIds
            /// carries the label "Selected Control Selected Items".
            /// </summary>
            [Description("Command Properties")]
            CommandProperties
            , [Description("Primary Entity Type Code")]
            PrimaryEntityTypeCode
            , [Description("Primary Entity Type Name")]
            PrimaryEntityTypeName
            , [Description("Primary Item Ids")]
            PrimaryItemIds
            , [Description("First Primary Item Id")]
            FirstPrimaryItemId
            , [Description("Primary Control")]
            PrimaryControl
            , [Description("Primary Control Id")]
            PrimaryControlId
            , [Description("Selected Entity Type Code")]
            SelectedEntityTypeCode
            , [Description("Selected Entity Type Name")]
            SelectedEntityTypeName
            , [Description("First Selected Item Id")]
            FirstSelectedItemId
            , [Description("Selected Control")]
            SelectedControl
            , [Description("Selected Control Selected Item Count")]
            SelectedControlSelectedItemCount
            , [Description("Selected Control Selected Items")]
            SelectedControlSelectedItemIds
            , [Description("Selected Control Selected Item References")]
            SelectedControlSelectedItemReferences
            , [Description("Selected Control All Item Count")]
            SelectedControlAllItemCount
            , [Description("Selected Control All Item Ids")]
            SelectedControlAllItemIds
            , [Description("Selected Control All Item References")]
            SelectedControlAllItemReferences
            , [Description("Selected Control Unselected Item Count")]
            SelectedControlUnselectedItemCount
            , [Description("Selected Control Unselected Item Ids")]
            SelectedControlUnselectedItemIds
            , [Description("Selected Control Unselected Item References")]
            SelectedControlUnselectedItemReferences
            , [Description("OrgName")]
            OrgName
            , [Description("OrgLcid")]
            OrgLcid
            , [Description("UserLcid")]
            UserLcid
        }
    }
}
