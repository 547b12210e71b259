/*
 * Restricts what the DevExpress report designer offers when editing card templates.
 * CustomMenuCreationService empties every menu except the main menu and drops the format-rules
 * command from that one. CardTemplateDesignerFormCustomizer hooks the static
 * XtraReport.FilterComponentProperties event, so each time the designer lists a component's
 * properties, the handler first applies the shared hide and remove lists. It then applies extra
 * lists chosen by component name or type, and finally hides every property of a
 * CardTemplateReport. Hiding keeps a property on the component but marks it not browsable, while
 * removing deletes its entry from the list.
 */
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UserDesigner;
using static DevExpress.XtraReports.UI.XtraReport;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Dratara.Presentation.Utils;

namespace Dratara.Racs.Presentation.WindowsForms
{
    class CustomMenuCreationService : IMenuCreationService
    {
        private XRDesignMdiController _controller;

        public CustomMenuCreationService(XRDesignMdiController controller)
        {
            _controller = controller;
        }

        public void ProcessMenuItems(MenuKind menuKind, MenuItemDescriptionCollection items)
        {
            // Any kind other than MainMenu, including MainToolbar, is emptied, so only the main
            // menu keeps its items.
            if (menuKind != MenuKind.MainMenu || menuKind == MenuKind.MainToolbar)
            {
                items.Clear();
            }
            else
            {
                items.Remove(ReportCommand.FormatRules);
            }
        }

        public MenuCommandDescription[] GetCustomMenuCommands()
        {
            return new MenuCommandDescription[]
            {
                new MenuCommandDescription(
                    (System.ComponentModel.Design.CommandID)null,
                    (EventHandler<DevExpress.XtraReports.Design.Commands.CommandExecuteEventArgs>)null,
                    (EventHandler)null)
            };
        }


    }

    public static class CardTemplateDesignerFormCustomizer
    {
        /// <summary>
        /// Each call adds one more subscription to a static event, so the filter then runs once per
        /// call for every component; only property lists built after the call are filtered.
        /// </summary>
        public static void Customize()
        {
            XtraReport.FilterComponentProperties += XtraReportFilterComponentProperties;
        }

        /// <summary>
        /// Matches by the control's Name. A component that is not an XRControl makes the cast
        /// throw, and that exception, like the one from a null component, is caught and reported as
        /// no match.
        /// </summary>
        private static bool IsSpecificComponent(FilterComponentPropertiesEventArgs e, string componentName)
        {
            try
            {
                if (((XRControl)e.Component).Name == componentName)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Names that also appear in ToRemoveFromAllDesigner, such as Tag, Bookmark and
        /// NavigateUrl, end up removed, because the handler runs all the hides before all the
        /// removes.
        /// </summary>
        private static readonly string[] ToHideFromAllDesigner = { "FormattingRules", "FormattingRuleLinks", "BackColor_",
            "SnapLineMargin", "ProcessDuplicates", "ProcessDuplicates", "BorderColor_","Tag",
            "TextAlignment_", "FormattingRuleSheet", "ProcessDuplicatesTarget", "BookmarkParent",  "ScriptLanguage",  "ScriptReferences",  "Scripts",  "ShowPreviewMarginLines", "KeepTogether", "NullValueText",
        "Visible","DesignerOptions",  "Bookmark",  "Margins",  "XlsxFormatString",  "WordWrap",  "NavigateUrl",  "DefaultPrinterSettingsUsing",  "Bands",  "StylePriority",  "Styles",  "SnapLinePadding",  "Target",  "DataSource",  "DataAdapter",  "Text",  "FormattingRules", "TextFormatString", "Pages", "CalculatedFields", "Enabled", "AllowMarkupText"  };

        private static readonly string[] ToRemoveFromAllDesigner = { "Summary", "Bookmark", "CanShrink", "NavigateUrl",
            "Tag", "Name", "Lines", "AutoWidth", "NavigationTarget",  "ProcessDuplicates",  "ProcessDuplicatesMode",  "ProcessDuplicatesTarget",  "ProcessNullValues",  "AnchorVertical",  "Pages",  "Padding",  "Target",  "CanPublish",  "FilterString",  "ExportOptions", "Language", "Localization"};

        /// <summary>
        /// Applied only to the component named cardTemplateDesignBand1, on top of the shared lists.
        /// </summary>
        private static readonly string[] ToHideFromCardTemplateDesignBand = { "FormattingRules", "FormattingRuleLinks", "ForeColor_", "BackColor_", "Borders_", "BorderWidth_", "Padding_", "BorderDashStyle_", "BorderColor_", "Tag",
        "TextAlignment_", "PageColor", "FormattingRuleSheet", "Padding_", "ScriptLanguage",  "ScriptReferences",  "Scripts",  "ShowPreviewMarginLines",   "Visible","DesignerOptions",  "Bookmark",  "BookmarkParent",  "Margins",  "DefaultPrinterSettingsUsing",  "Bands",  "StylePriority",  "Styles", "Height", "SnapLinePadding", "HeightF"  };

        private static readonly string[] ToRemoveFromCardTemplateDesignBand = { "Font", "Name", "CanGrow", "TextAlignment", "ForeColor", "BackColor", "BorderDashStyle", "BorderColor", "Borders", "BorderWidth" };
        
        private static readonly string[] ToHideFromXRPictureBox = { "EditOptions", "InteractiveSorting"  };

        private static readonly string[] ToHideFromXRLabel = { "EditOptions" };

        private static void XtraReportFilterComponentProperties(object sender, FilterComponentPropertiesEventArgs e)
        {
            e.Properties.Remove("XRLanguage");
            e.Properties.Remove("Localization");
            foreach (var str in ToHideFromAllDesigner)
                HideProperty(str, e);
            foreach (var str in ToRemoveFromAllDesigner)
                RemoveProperty(str, e);

            // Component-specific passes run after the shared ones, so they can only hide or remove
            // more entries and never bring back one that is already gone, since HideProperty skips
            // missing names.
            if (IsSpecificComponent(e, "cardTemplateDesignBand1"))
            {
                foreach (var str in ToHideFromCardTemplateDesignBand)
                    HideProperty(str, e);
                foreach (var str in ToRemoveFromCardTemplateDesignBand)
                    RemoveProperty(str, e);
            }

            if (e.Component is XRPictureBox)
            {

                foreach (var str in ToHideFromXRPictureBox)
                    HideProperty(str, e);
            }


            if (e.Component is XRLabel)
            {
                foreach (var str in ToHideFromXRLabel)
                    HideProperty(str, e);
            }

            // For the report itself, every property left after the earlier passes is made
            // non-browsable.
            if (e.Component is CardTemplateReport)
            {
                HideAllProperties(e);
            }
        }

        private static void HideProperty(string propertyName, FilterComponentPropertiesEventArgs filterComponentProperties)
        {
            // A missing name, or an entry that is not a PropertyDescriptor, is left untouched.
            System.ComponentModel.PropertyDescriptor descriptor = filterComponentProperties.Properties[propertyName] as System.ComponentModel.PropertyDescriptor;
            if (descriptor != null)
            {
                // Replaces the entry with a copy of the descriptor that carries Browsable(false),
                // which hides the property in the property grid but keeps it on the component.
                filterComponentProperties.Properties[propertyName] = System.ComponentModel.TypeDescriptor.CreateProperty(
                    descriptor.ComponentType,
                    descriptor,
                    new System.ComponentModel.BrowsableAttribute(false));
            }
        }
        private static void HideAllProperties(FilterComponentPropertiesEventArgs filterComponentProperties)
        {
            // The keys are copied first because assigning entries while enumerating the live Keys
            // collection would invalidate that enumeration.
            var allKeys = new List<string>();
            foreach (var key in filterComponentProperties.Properties.Keys)
            {
                allKeys.Add(key.ToString());
            }
            foreach (var key in allKeys)
            {
                System.ComponentModel.PropertyDescriptor descriptor = filterComponentProperties.Properties[key] as System.ComponentModel.PropertyDescriptor;
                if (descriptor != null)
                {
                    filterComponentProperties.Properties[key] = System.ComponentModel.TypeDescriptor.CreateProperty(
                        descriptor.ComponentType,
                        descriptor,
                        new System.ComponentModel.BrowsableAttribute(false));
                }
            }
        }
        private static void RemoveProperty(string propertyName, FilterComponentPropertiesEventArgs filterComponentProperties)
        {
            // Unlike HideProperty, this deletes the entry, so the designer no longer offers the
            // property at all.
            filterComponentProperties.Properties.Remove(propertyName);
        }
    }
}
