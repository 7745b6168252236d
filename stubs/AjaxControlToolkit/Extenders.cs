// Stand-in for the AJAX Control Toolkit (not served by any registry here): the four extenders and
// two enums that the page uses, each derived from System.Web.UI.ExtenderControl. Each extender
// registers one small plain script (Extenders.js, embedded) and one call of it for its target.
using System.Collections.Generic;
using System.IO;
using System.Web;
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
        private static string library;

        public bool Enabled { get; set; } = true;

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }

        // The client call that gives the target (found by TargetControlID) its behaviour.
        protected abstract string GetScript(Control target);

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (!Enabled)
                return;
            if (library == null)
                using (StreamReader reader = new StreamReader(typeof(ExtenderControlBase).Assembly.GetManifestResourceStream("Extenders.js")))
                    library = reader.ReadToEnd();
            ScriptManager.RegisterStartupScript(Page, typeof(ExtenderControlBase), "AjaxControlToolkit", library, true);
            ScriptManager.RegisterStartupScript(this, typeof(ExtenderControlBase), ClientID, GetScript(FindControl(TargetControlID)), true);
        }

        protected static string Js(string text)
        {
            return HttpUtility.JavaScriptStringEncode(text ?? "", true);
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

        protected override string GetScript(Control target)
        {
            // An empty ServicePath means a page method of the current page.
            string url = (string.IsNullOrEmpty(ServicePath) ? Page.Request.FilePath : ResolveClientUrl(ServicePath)) + "/" + ServiceMethod;
            return "ACT.auto(" + Js(target.ClientID) + "," + Js(url) + "," + MinimumPrefixLength + "," + CompletionInterval + ","
                + CompletionSetCount + "," + (EnableCaching ? "true" : "false") + "," + Js(DelimiterCharacters) + ","
                + Js(CompletionListCssClass) + "," + Js(CompletionListItemCssClass) + "," + Js(CompletionListHighlightedItemCssClass) + ");";
        }
    }

    public class CalendarExtender : ExtenderControlBase
    {
        /// <summary>
        /// CssClass is never passed to the script in this stub, whereas the toolkit's
        /// CalendarExtender applies it to the popup calendar.
        /// </summary>
        public string CssClass { get; set; }
        public string Format { get; set; } = "d";

        protected override string GetScript(Control target)
        {
            return "ACT.calendar(" + Js(target.ClientID) + "," + Js(Format) + ");";
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; } = FilterTypes.Custom;
        public string ValidChars { get; set; }

        protected override string GetScript(Control target)
        {
            string chars = "";
            if ((FilterType & FilterTypes.Numbers) != 0) chars += "0123456789";
            if ((FilterType & FilterTypes.UppercaseLetters) != 0) chars += "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if ((FilterType & FilterTypes.LowercaseLetters) != 0) chars += "abcdefghijklmnopqrstuvwxyz";
            if ((FilterType & FilterTypes.Custom) != 0) chars += ValidChars;
            return "ACT.filter(" + Js(target.ClientID) + "," + Js(chars) + ");";
        }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        /// <summary>
        /// Position is stored but never read in this stub, whereas the toolkit's
        /// PopupControlExtender places the popup according to it.
        /// </summary>
        public PopupControlPopupPosition Position { get; set; }

        // The page only uses Position Bottom: the panel opens just under the target.
        protected override string GetScript(Control target)
        {
            return "ACT.popup(" + Js(target.ClientID) + "," + Js(FindControl(PopupControlID).ClientID) + ");";
        }
    }
}
