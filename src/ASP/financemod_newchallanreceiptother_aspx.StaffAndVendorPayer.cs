#pragma warning disable 1591

namespace ASP
{
    
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>
        /// Puts the single cell returned by __BuildControl__control13 into the Cells collection it
        /// is given, which is the collection of the row built by __BuildControl__control11.
        /// DebuggerNonUserCode makes the debugger step over this builder and the ones below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            __ctrl1 = @__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates an empty HtmlTableRow and passes its Cells collection to
        /// __BuildControl__control12, so the row comes back already holding its one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds rows to rcptsngle in a fixed order, first the row from __BuildControl__control8 and
        /// then the row from __BuildControl__control11. Rows render in the order they are added, so
        /// swapping these calls swaps the rows on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            __ctrl1 = @__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            __ctrl1 = @__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the rcptsngle table and stores it in the page field before its rows exist, then
        /// fills the rows through __BuildControl__control7. Unlike rcptSngleStaff it leaves Visible
        /// at its default, so it renders unless other code hides it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlrcptsngle() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.rcptsngle = @__ctrl;
            @__ctrl.ID = "rcptsngle";
            this.@__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the staff id box. FilteredTextBoxExtender3 and AutoCompleteExtender4 both reach
        /// it through the string "txtroll_staff", so the ID set here must stay in step with their
        /// TargetControlID values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtroll_staff() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtroll_staff = @__ctrl;
            // The skin from the page's style sheet theme is applied before the explicit settings
            // below. Because of that order, the ID, CssClass and other values set afterwards win
            // over any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtroll_staff";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Staff Id");
            @__ctrl.CssClass = "textbox  txtheight2";
            // With AutoPostBack, the browser posts the form when the user leaves the box after
            // changing its text. On that postback txtroll_staff_Changed runs because the posted
            // text differs from the previous value.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtroll_staff_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits what the browser lets the user type into txtroll_staff. Numbers, UppercaseLetters
        /// and LowercaseLetters admit digits and letters, and Custom adds each character listed in
        /// ValidChars. For example "ab/12 3" passes, while typing "ab-12" drops the hyphen. The
        /// filter acts on keystrokes in the browser; the server code here does not repeat it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender3() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender3";
            @__ctrl.TargetControlID = "txtroll_staff";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            // These two characters, the slash and the space, are allowed only because Custom is in
            // the flag set above. Without Custom this string would have no effect.
            @__ctrl.ValidChars = "/ ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches suggestions to txtroll_staff. As the user types, the browser asks the service
        /// method GetStaffno for up to CompletionSetCount entries for the typed prefix. It shows
        /// them in a list styled by the three CSS classes set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender4() {
            AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AutoCompleteExtender4";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetStaffno";
            // A minimum prefix length of zero means the user does not have to type any characters
            // before a request can be made.
            @__ctrl.MinimumPrefixLength = 0;
            // CompletionInterval is in milliseconds, so the extender waits about 100 milliseconds
            // after typing before it asks. A quick burst of keystrokes therefore does not send one
            // request per key.
            @__ctrl.CompletionInterval = 100;
            // With caching off, a prefix that was already asked for is sent to GetStaffno again
            // instead of being answered from a client-side cache.
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txtroll_staff";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "?" lookup button beside the staff id box, and a click posts the form and
        /// runs btn_staffLook_Click. A Button posts back on click without needing AutoPostBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_staffLook() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_staffLook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_staffLook";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Text = "?";
            @__ctrl.Click += new System.EventHandler(this.btn_staffLook_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the staff name box. Its 300-pixel width is set after the skin, so it overrides
        /// any skin width. Changing its text and leaving the box posts back to
        /// txtname_staff_Changed, and AutoCompleteExtender5 reaches it through the string
        /// "txtname_staff".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtname_staff() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtname_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtname_staff";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Name");
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtname_staff_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same suggestion setup as AutoCompleteExtender4, but is bound to the name box
        /// and to the service method GetStaffName. Each box has its own extender and target, so
        /// each gets its own suggestion list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender5() {
            AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AutoCompleteExtender5";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetStaffName";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txtname_staff";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first staff cell and adds children in render order: the id box, its filter
        /// extender, its autocomplete extender, the lookup button, a literal line break, then the
        /// name box and its autocomplete extender. The id controls therefore sit on one line and
        /// the name controls on the next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // AddParsedSubObject appends each child to the cell's Controls collection, and the
            // cell renders its children in that order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtroll_staff();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            // Each extender is added next to the box it names in TargetControlID, in the same
            // cell.
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlFilteredTextBoxExtender3();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            AjaxControlToolkit.AutoCompleteExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlAutoCompleteExtender4();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtn_staffLook();
            __parser.AddParsedSubObject(@__ctrl5);
            // The literal <br> in this string is what moves the name controls onto a second line
            // below the id controls and the lookup button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <br>\r\n" +
                        "                                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtname_staff();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            AjaxControlToolkit.AutoCompleteExtender @__ctrl7;
            @__ctrl7 = this.@__BuildControlAutoCompleteExtender5();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the single cell from __BuildControl__control17 into the Cells of the row built by
        /// __BuildControl__control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            __ctrl1 = @__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the first row of rcptSngleStaff, which holds the staff id and name controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the department box. ReadOnly stops the user from editing it, and ASP.NET does not
        /// load posted text into a read-only TextBox. Its Text therefore keeps whatever the server
        /// last set, so it works only as a display field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDept_staff() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDept_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDept_staff";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Department");
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the staff semester dropdown, which starts hidden. While Visible is false it
        /// renders nothing and cannot post a selection, so ddlSem_staff_OnSelectedIndexChanged can
        /// only run after other code shows it. Once it is shown, each change of selection posts
        /// back at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSem_staff() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSem_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSem_staff";
            @__ctrl.CssClass = "textbox  ddlheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Visible = false;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSem_staff_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the semester text box that PopupControlExtender6 uses as its anchor. It is
        /// created through UpdatePanel8's template, and TemplateControl ties it to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSem_staff() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSem_staff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSem_staff";
            @__ctrl.CssClass = "textbox txtheight2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Semester/Year");
            // Because the box is read-only, it shows only what the server writes into it. The
            // check boxes in the popup panel are the part the user interacts with.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Select All check box at the top of panel5. Each change of its checked state
        /// posts back and runs cbSem_staff_CheckedChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbSem_staff() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbSem_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbSem_staff";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbSem_staff_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list of semester check boxes inside panel5. It is created with no items, so
        /// entries must be added before anything shows. Each tick or untick posts back and runs
        /// cblSem_staff_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcblSem_staff() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblSem_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cblSem_staff";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cblSem_staff_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panel5, the body of the staff popup. Select All is added before the semester
        /// list, so it renders above the list. PopupControlExtender6 finds this panel through the
        /// ID "panel5" in its PopupControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanel5() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panel5";
            @__ctrl.CssClass = "multxtpanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlcbSem_staff();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.@__BuildControlcblSem_staff();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Links txtSem_staff and panel5 through their string IDs. Clicking the text box shows
        /// panel5, placed below the box because Position is Bottom. Renaming either control without
        /// updating TargetControlID or PopupControlID here breaks the popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender6() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender6";
            @__ctrl.TargetControlID = "txtSem_staff";
            @__ctrl.PopupControlID = "panel5";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Acts as the template body for UpdatePanel8 and receives the panel's content container as
        /// its parent. It adds, in order, the semester text box, the popup panel and the popup
        /// extender, so all three live together inside the update panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtSem_staff();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpanel5();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.@__BuildControlPopupControlExtender6();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Builds UpdatePanel8 around the staff semester popup. Its content comes from a
        /// CompiledTemplateBuilder that calls __BuildControl__control21 when the panel creates its
        /// template content. The panel starts hidden, and ddlSem_staff also starts hidden, so the
        /// staff semester column shows no control until other code changes Visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel8() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel8 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.ID = "UpdatePanel8";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Go button of the staff section, and a click posts the form and runs
        /// btnGO_staff_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnGO_staff() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGO_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGO_staff";
            @__ctrl.Text = "Go";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Click += new System.EventHandler(this.btnGO_staff_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second staff cell. Literal markup between the controls closes this td and
        /// opens new ones. So although the server holds a single HtmlTableCell, the browser gets
        /// three columns: the department box, then the semester dropdown with UpdatePanel8, then
        /// the Go button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This static markup comes from the page's resource block through
            // CreateResourceBasedLiteralControl rather than an inline string, so its text cannot
            // be read in this code.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1410, 303, true));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtDept_staff();
            __parser.AddParsedSubObject(@__ctrl1);
            // This literal ends the department column and starts the semester column.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>" +
                        "\r\n                                                                        <td>" +
                        "\r\n                                                                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlSem_staff();
            __parser.AddParsedSubObject(@__ctrl2);
            // The dropdown and UpdatePanel8 share one column, and both start hidden, so the column
            // is empty until one of them is shown.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdatePanel8();
            __parser.AddParsedSubObject(@__ctrl3);
            // This literal ends the semester column and starts the column that holds the Go
            // button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>" +
                        "\r\n                                                                        <td>" +
                        "\r\n                                                                            "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnGO_staff();
            __parser.AddParsedSubObject(@__ctrl4);
            // The closing markup of this cell is also drawn from the resource block.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1713, 290, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the cell from __BuildControl__control20 into the Cells of the second staff row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            __ctrl1 = @__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the second row of rcptSngleStaff, which holds the department, semester and Go
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a cell that holds only two line breaks, which leaves vertical space beneath the
        /// staff controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n" +
                        "                                                                <br />\r\n" +
                        "                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row's cells with the spacer cell from __BuildControl__control24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            __ctrl1 = @__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the third row of rcptSngleStaff, the spacer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three staff rows in render order: the id and name row, then the department,
        /// semester and Go row, then the spacer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            __ctrl1 = @__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            __ctrl1 = @__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            __ctrl1 = @__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the staff table, stores it in rcptSngleStaff and fills its rows. It starts
        /// hidden, so the whole staff section and every control inside it renders nothing until
        /// other code sets Visible to true. While it stays hidden, its controls post no values, so
        /// their change handlers do not fire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlrcptSngleStaff() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.rcptSngleStaff = @__ctrl;
            @__ctrl.ID = "rcptSngleStaff";
            @__ctrl.Visible = false;
            this.@__BuildControl__control14(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vendor box with the placeholder "Vendor". Changing its text posts back and
        /// runs txtroll_vendor_Changed. Unlike the staff id box, its cell holds no filter extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtroll_vendor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtroll_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtroll_vendor";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Vendor");
            @__ctrl.CssClass = "textbox  txtheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtroll_vendor_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives txtroll_vendor suggestions from the service method GetVendorno. It uses the same
        /// settings as the staff extenders: no minimum prefix, a 100 millisecond delay, 10 entries,
        /// no client cache and the same list styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender8() {
            AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AutoCompleteExtender8";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetVendorno";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txtroll_vendor";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contact person box of the vendor section, and changing its text posts back
        /// and runs txtname_vendor_Changed. Unlike txtname_staff it sets no explicit width, so its
        /// size comes from its CSS class and skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtname_vendor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtname_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtname_vendor";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Contact Person");
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtname_vendor_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives txtname_vendor suggestions from GetVendorName. The TargetControlID string must
        /// match the ID of the box built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender9() {
            AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AutoCompleteExtender9";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetVendorName";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txtname_vendor";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "?" lookup button of the vendor section, and a click runs
        /// btn_vendorLook_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_vendorLook() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_vendorLook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_vendorLook";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Text = "?";
            @__ctrl.Click += new System.EventHandler(this.btn_vendorLook_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vendor cell with children in render order: the vendor box, its autocomplete
        /// extender, the contact person box, its autocomplete extender and the lookup button. No
        /// line break is added between them, so unlike the staff cell, both boxes and the button
        /// sit on one line when space allows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtroll_vendor();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            AjaxControlToolkit.AutoCompleteExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlAutoCompleteExtender8();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtname_vendor();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            AjaxControlToolkit.AutoCompleteExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlAutoCompleteExtender9();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtn_vendorLook();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the vendor cell into the Cells of the row built by __BuildControl__control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            __ctrl1 = @__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the row that holds the vendor controls and returns it to its caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control27(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only designation box of the vendor section. As with txtDept_staff,
        /// posted text is not loaded, so only text set by the server shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDept_vendor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDept_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDept_vendor";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Designation");
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vendor semester dropdown, which starts hidden. Once it is shown, each change
        /// of selection posts back to ddlSem_vendor_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSem_vendor() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSem_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSem_vendor";
            @__ctrl.CssClass = "textbox  ddlheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Visible = false;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSem_vendor_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only semester text box of the vendor section. It matches txtSem_staff
        /// except that ReadOnly is set before the placeholder, and the order of those two settings
        /// does not change the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSem_vendor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSem_vendor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSem_vendor";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Semester/Year");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vendor Select All check box. Each change of its checked state posts back and
        /// runs cbSem_vendor_CheckedChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbSem_vendor() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbSem_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbSem_vendor";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbSem_vendor_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the vendor semester check box list, which has no items when created. Each change
        /// posts back and runs cblSem_vendor_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcblSem_vendor() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblSem_vendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cblSem_vendor";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cblSem_vendor_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panel6, which matches panel5 for the vendor section, with Select All added before
        /// the semester list so it renders above it. It shares the multxtpanel CSS class with
        /// panel5, so both panels look alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanel6() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panel6";
            @__ctrl.CssClass = "multxtpanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlcbSem_vendor();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.@__BuildControlcblSem_vendor();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
