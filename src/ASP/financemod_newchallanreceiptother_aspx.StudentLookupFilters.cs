/*
 * Builds the controls of the student lookup's filter area. These are captions, the batch and
 * stream lists, the degree, branch and section check-list pickers inside their UpdatePanels, the
 * search-key box with its key filter and suggestions, the Go button, the fee-status boxes and the
 * bank caption cell. Each builder stores its new control in the page field of the same name before
 * returning it, so handlers and the code-behind reach that exact instance. Every picker template
 * calls BuildPickerControls first, which fills the txt/cb/cbl fields through out parameters.
 * AddPicker then reads those fields, so the two calls must stay in that order.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    public partial class financemod_newchallanreceiptother_aspx : global::NewChallanReceiptOther, System.Web.IHttpHandler {
        
        protected ImageButton ImageButton3;
        
        protected Label lbl_batch1;
        
        protected Label lbl_stream;
        
        protected Label lbl_degree2;
        
        /// <summary>
        /// Holds the degree picker; its content comes from __BuildControl__control144 only when the
        /// panel instantiates its template, so the degree picker fields stay null until then.
        /// </summary>
        protected UpdatePanel UpdatePanel3;
        
        protected Label lbl_branch2;
        
        protected UpdatePanel UpdatePanel4;
        
        protected UpdatePanel UpdatePanel8sec;
        
        protected FilteredTextBoxExtender FilteredTextBoxExtender6;
        
        protected AutoCompleteExtender AutoCompleteExtender2;
        
        protected Button btn_go;
        
        /// <summary>
        /// Close button of the student lookup popup, in the same slot as the close buttons of the
        /// staff and vendor lookups (ImageButton5/6), and closing it the way its Exit button does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton __BuildControlImageButton3() {
            ImageButton @__ctrl = new ImageButton();
            // The field is set before any property, so it already points at this instance while
            // the button is being configured.
            this.ImageButton3 = @__ctrl;
            // The skin is applied first so that the ID, size and image set below override any
            // value the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.Width = Unit.Pixel(40);
            @__ctrl.Height = Unit.Pixel(40);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 410px;");
            // Wrapping in ImageClickEventHandler requires btn_exitstud_Click to take (object,
            // ImageClickEventArgs).
            @__ctrl.Click += new ImageClickEventHandler(this.btn_exitstud_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllbl_batch1() {
            // BuildCaption sets no field, so the assignment here is what lets the code-behind
            // later change this caption.
            this.lbl_batch1 = this.BuildCaption("lbl_batch1", "Batch");
            return this.lbl_batch1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddl_batch1() {
            DropDownList @__ctrl = new DropDownList();
            // No items are added here, so the list starts empty and any batches must be bound
            // elsewhere before it offers a choice.
            this.ddl_batch1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_batch1";
            @__ctrl.CssClass = "textbox ddlheight1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllbl_stream() {
            this.lbl_stream = this.BuildCaption("lbl_stream", "Stream");
            return this.lbl_stream;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddl_strm() {
            DropDownList @__ctrl = new DropDownList();
            this.ddl_strm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_strm";
            @__ctrl.CssClass = "textbox ddlheight1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllbl_degree2() {
            this.lbl_degree2 = this.BuildCaption("lbl_degree2", "Degree");
            return this.lbl_degree2;
        }
        
        /// <summary>Template of UpdatePanel3: the degree picker filled by binddegree2.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(Control @__ctrl) {
            // The out arguments write straight into the page fields, so with "_degree2" the fields
            // become txt_degree2, cb_degree2 and cbl_degree2. The next line reads those same
            // fields and would get nulls if run first.
            this.BuildPickerControls("_degree2", "Degree", this.cb_degree2_CheckedChanged, this.cbl_degree2_SelectedIndexChanged, out this.txt_degree2, out this.cb_degree2, out this.cbl_degree2);
            // "panel_degree2" goes both to the panel and to the extender inside AddPicker, which
            // is how the extender finds the panel to drop.
            this.AddPicker(@__ctrl, this.txt_degree2, this.cb_degree2, this.cbl_degree2, "panel_degree2", "popupce_degree2");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel3() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            // The delegate is only stored here; the template method runs when the panel builds its
            // content, after the ID below is set.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control144));
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllbl_branch2() {
            this.lbl_branch2 = this.BuildCaption("lbl_branch2", "Branch");
            return this.lbl_branch2;
        }
        
        /// <summary>Template of UpdatePanel4: the branch picker filled by bindbranch1.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(Control @__ctrl) {
            // Same pattern as the degree picker: "_branch2" yields the IDs txt_branch2, cb_branch2
            // and cbl_branch2.
            this.BuildPickerControls("_branch2", "Branch", this.cb_branch2_CheckedChanged, this.cbl_branch2_SelectedIndexChanged, out this.txt_branch2, out this.cb_branch2, out this.cbl_branch2);
            this.AddPicker(@__ctrl, this.txt_branch2, this.cb_branch2, this.cbl_branch2, "panel_branch2", "popupce_branch2");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel4() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control145));
            @__ctrl.ID = "UpdatePanel4";
            return @__ctrl;
        }
        
        /// <summary>Template of UpdatePanel8sec: the section picker filled by bindsec2.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(Control @__ctrl) {
            // "_sec2" yields txt_sec2, cb_sec2 and cbl_sec2; the caption shown in the box is
            // "Section".
            this.BuildPickerControls("_sec2", "Section", this.cb_sec2_CheckedChanged, this.cbl_sec2_SelectedIndexChanged, out this.txt_sec2, out this.cb_sec2, out this.cbl_sec2);
            this.AddPicker(@__ctrl, this.txt_sec2, this.cb_sec2, this.cbl_sec2, "panel_sec2", "popupce_sec2");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel8sec() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.UpdatePanel8sec = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control146));
            @__ctrl.ID = "UpdatePanel8sec";
            return @__ctrl;
        }
        
        /// <summary>Caption of the search key; the code-behind sets "Reg No", "Admin No", … to match rbl_rollno.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllbl_rollno3() {
            // "Roll No" is only the starting text.
            this.lbl_rollno3 = this.BuildCaption("lbl_rollno3", "Roll No");
            return this.lbl_rollno3;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControltxt_rollno3() {
            TextBox @__ctrl = new TextBox();
            this.txt_rollno3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_rollno3";
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>The same key filter as txt_rollno's (letters, digits and space).</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender6() {
            // The target is named by the string "txt_rollno3", so it must stay equal to the ID set
            // on the text box; renaming either one alone unlinks the filter.
            this.FilteredTextBoxExtender6 = this.CreateSearchFilter("FilteredTextBoxExtender6", "txt_rollno3");
            return this.FilteredTextBoxExtender6;
        }
        
        /// <summary>Suggests numbers through Getrno, the page method of txt_rollno's extender.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AutoCompleteExtender __BuildControlAutoCompleteExtender2() {
            this.AutoCompleteExtender2 = new AutoCompleteExtender();
            // The same literal target ID as the filter above; "Getrno" is the method name the
            // extender calls for suggestions.
            this.ConfigureAutoComplete(this.AutoCompleteExtender2, "AutoCompleteExtender2", "Getrno", "txt_rollno3");
            return this.AutoCompleteExtender2;
        }
        
        /// <summary>Runs the student search that fills Fpspread1, as btn_go2Staff and btn_goVendor do for staff and vendors.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button __BuildControlbtn_go() {
            // The click is wired to btn_go_Click here, so that method must keep an EventHandler
            // signature.
            this.btn_go = this.CreateButton("btn_go", "textbox btn1 textbox1", "Go", this.btn_go_Click);
            return this.btn_go;
        }
        
        /// <summary>First cell of trFuParNot; the status boxes sit in the second one.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control148() {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControlcbFirstGrad() {
            // No AutoPostBack or handler is set on the status boxes, so a tick here causes no
            // postback by itself and only travels with the next one.
            this.cbFirstGrad = this.BuildStatusBox("cbFirstGrad", "First Graduate");
            return this.cbFirstGrad;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControlcbFpaid() {
            this.cbFpaid = this.BuildStatusBox("cbFpaid", "Fully Paid");
            return this.cbFpaid;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControlcbPpaid() {
            this.cbPpaid = this.BuildStatusBox("cbPpaid", "Partially Paid");
            return this.cbPpaid;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControlcbNpaid() {
            this.cbNpaid = this.BuildStatusBox("cbNpaid", "Not Paid");
            return this.cbNpaid;
        }
        
        /// <summary>
        /// First cell of the cheque/DD row: the bank caption, written as the row's "Date" caption
        /// (__control65) is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control56() {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n                                <span class=\"challanLabel\">\r\n                                    <p>\r\n                                        Bank</p>\r\n                                </span>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the skin before the ID and text so the explicit text wins; the caller stores the
        /// result in its field.
        /// </summary>
        private Label BuildCaption(string id, string text) {
            Label @__ctrl = new Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same order as BuildCaption; the caller decides which page field holds the box.
        /// </summary>
        private CheckBox BuildStatusBox(string id, string text) {
            CheckBox @__ctrl = new CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        /// <summary>
        /// The box, "Select All" and list of a check-list picker named txt/cb/cbl + name, as
        /// AddItemNameSelector builds the item-name one; each tick posts back to its handler.
        /// </summary>
        private void BuildPickerControls(string name, string text, EventHandler allChanged, EventHandler listChanged, out TextBox box, out CheckBox all, out CheckBoxList list) {
            box = new TextBox();
            // Only the text box gets this page as its TemplateControl; the check box and list are
            // not given one here.
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            // Every ID is a prefix plus name, so a name like "_sec2" must match the fields and
            // handlers of that picker.
            box.ID = "txt" + name;
            // Read-only, so the user cannot type into the box; it shows the caption and serves as
            // the anchor of the dropdown panel.
            box.ReadOnly = true;
            box.Height = Unit.Pixel(20);
            box.CssClass = "textbox txtheight";
            box.Width = Unit.Pixel(80);
            box.Text = text;
            all = new CheckBox();
            all.ApplyStyleSheetSkin(this);
            all.ID = "cb" + name;
            all.Text = "Select All";
            list = new CheckBoxList();
            list.ApplyStyleSheetSkin(this);
            list.ID = "cbl" + name;
            // Both controls post back on every change; inside an UpdatePanel template that makes
            // each tick a round trip through its handler.
            all.AutoPostBack = true;
            all.CheckedChanged += allChanged;
            list.AutoPostBack = true;
            list.SelectedIndexChanged += listChanged;
        }
        
        /// <summary>Adds a picker to its template: the box, then the panel of the list, then the extender that drops the panel under the box.</summary>
        private void AddPicker(Control container, TextBox box, CheckBox all, CheckBoxList list, string panelId, string extenderId) {
            IParserAccessor @__parser = container;
            // Children render in the order they are added, so the box comes first and the panel
            // follows it.
            @__parser.AddParsedSubObject(box);
            @__parser.AddParsedSubObject(this.CreateCheckListPanel(panelId, all, list));
            // box.ID is read here, so BuildPickerControls must already have set it, or the
            // extender gets no target.
            @__parser.AddParsedSubObject(this.CreatePopupExtender(extenderId, box.ID, panelId));
        }
    }
}
