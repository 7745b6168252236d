// Stand-in for the AJAX Control Toolkit (not served by any registry here): the four extenders and
// two enums that the page uses, each derived from System.Web.UI.ExtenderControl.
using System.Collections.Generic;
using System.Web.UI;

namespace AjaxControlToolkit
{
    [System.Flags]
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2,
        UppercaseLetters = 4,
        LowercaseLetters = 8
    }

    public enum PopupControlPopupPosition
    {
        Center,
        Top,
        Left,
        Bottom,
        Right
    }

    public abstract class ExtenderControlBase : ExtenderControl
    {
        public bool Enabled { get; set; } = true;

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }
    }

    public class AutoCompleteExtender : ExtenderControlBase
    {
        public string ServiceMethod { get; set; }
        public string ServicePath { get; set; }
        public string DelimiterCharacters { get; set; }
        public int MinimumPrefixLength { get; set; } = 3;
        public int CompletionInterval { get; set; } = 1000;
        public bool EnableCaching { get; set; } = true;
        public int CompletionSetCount { get; set; } = 10;
        public string CompletionListCssClass { get; set; }
        public string CompletionListHighlightedItemCssClass { get; set; }
        public string CompletionListItemCssClass { get; set; }
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string CssClass { get; set; }
        public string Format { get; set; } = "d";
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; } = FilterTypes.Custom;
        public string ValidChars { get; set; }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }
    }
}
