/*
 * Builds, piece by piece, the server-side control tree for the finance page at
 * ~/FinanceMod/NewChallanReceiptOther.aspx. The constructor fills three static fields on the first
 * instance only, and sets the request's script timeout on every instance. Each builder method
 * creates one control, stores it in the page field of the same name so event handlers can reach
 * it, sets its properties and wires its events to handler methods of the page. Container builders
 * call the leaf builders and add their results with AddParsedSubObject, in the order the controls
 * are rendered. Literal markup between controls comes either from inline strings or from
 * consecutive slices of one shared string resource.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time setup in the constructor: false until the first instance has read
        /// the string resource and built the dependency list, then true for every later instance in
        /// the same application domain.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's string resource once it is read. Every
        /// CreateResourceBasedLiteralControl call below takes its slices from this one resource, so
        /// the offsets and lengths those calls pass must stay in step with its contents.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped form of the six dependency paths, built once and shared by all instances through
        /// this static field.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Sets the page's own app-relative path on every instance, then runs the static setup only
        /// when __initialized is still false. Because the flag is set last, after both static
        /// fields are assigned, a later instance finds the resource and dependency list already in
        /// place and skips the whole block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public financemod_newchallanreceiptother_aspx() {
            // Assigned per instance, outside the one-time block, because AppRelativeVirtualPath is
            // instance state of each page object and cannot be shared through the static fields.
            this.AppRelativeVirtualPath = "~/FinanceMod/NewChallanReceiptOther.aspx";
            if ((financemod_newchallanreceiptother_aspx.@__initialized == false)) {
                // Reads the string resource that the resource-based literal builders below slice
                // by offset and length; it has to be loaded before any of those builders run.
                financemod_newchallanreceiptother_aspx.@__stringResource = this.ReadStringResource();
                // The array size must equal the number of paths filled in: indices 0 to 5 give six
                // entries, and a seventh path would need the size raised first.
                string[] dependencies = new string[6];
                dependencies[0] = "~/FinanceMod/NewChallanReceiptOther.aspx";
                dependencies[1] = "~/FinanceMod/FinanceSubSiteMaster.master";
                dependencies[2] = "~/FinanceMod/FinanceSubSiteMaster.master.cs";
                dependencies[3] = "~/FinanceMod/NewChallanReceiptOther.aspx.cs";
                dependencies[4] = "~/Usercontrols/PrintMaster.ascx";
                dependencies[5] = "~/Usercontrols/PrintMaster.ascx.cs";
                // The list names the page markup, its master page, the PrintMaster user control
                // and the code file behind each of them. They are wrapped once and kept for every
                // instance.
                financemod_newchallanreceiptother_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are filled, so the flag never reads true while
                // either field is still unset by this block.
                financemod_newchallanreceiptother_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every construction. It applies to
            // the current request through Server, not to the page type as a whole.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Adds a single literal to the control it receives: the first slice of the string
        /// resource, offset 0 and length 433. The next slice used elsewhere starts at 433 (0 +
        /// 433), so the slices follow on without gaps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 433, true));
        }
        /// <summary>
        /// Creates the ScriptManager and stores it in ScriptManager1. The AjaxControlToolkit
        /// calendar, filter and autocomplete extenders built further down need a ScriptManager on
        /// the page to emit their client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // The field is assigned before the ID and other settings, so the page field and the
            // control in the tree are the same object from this point on.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the static "College" caption label. ApplyStyleSheetSkin runs before ID and Text
        /// are set, so any skin values are applied first and the explicit values set after it win.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_college() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_college = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_college";
            @__ctrl.Text = "College";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the college drop-down. Its items are not added here, so it starts empty until
        /// handler code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_college() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_college = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_college";
            @__ctrl.CssClass = "textbox  ddlheight2";
            // With AutoPostBack on, each change of selection posts the form back at once. The
            // server then raises SelectedIndexChanged, which calls
            // ddl_college_OnSelectedIndexchange.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_college_OnSelectedIndexchange);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Student" item. It is the only item of the four marked Selected, so when
        /// rbl_rollnoNew is first shown its index is 0 and Student is the default choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "Student";
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Staff";
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Vendor";
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Others";
            return @__ctrl;
        }
        /// <summary>
        /// Adds the four payer-type items to the list in a fixed order, which sets their indexes:
        /// Student 0, Staff 1, Vendor 2, Others 3. Any code that reads SelectedIndex depends on
        /// this order, so moving or inserting an item shifts the indexes that code sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();

            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();

            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();

            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();

            @__ctrl.Add(@__ctrl6);
        }
        /// <summary>
        /// Builds the horizontal radio list of payer types. Its items come from
        /// __BuildControl__control2, and a change posts back to
        /// rbl_rollnoNew_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrbl_rollnoNew() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rbl_rollnoNew = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbl_rollnoNew";
            // Fixed pixel units: the list is 300 pixels wide and 10 pixels high. With
            // RepeatDirection set to Horizontal, all four options are laid out in one row within
            // that width.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.AutoPostBack = true;
            // Items are added before the SelectedIndexChanged handler is attached. Adding the
            // pre-selected Student item therefore happens before any handler is connected.
            this.@__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rbl_rollnoNew_OnSelectedIndexChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Builds a drop-down, stored in the field rbl_rollno, that posts back to
        /// rbl_rollno_OnSelectedIndexChanged. It is placed inside the studentSelect cell, so it can
        /// only be seen when that cell is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlrbl_rollno() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.rbl_rollno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbl_rollno";
            @__ctrl.CssClass = "textbox  ddlheight";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rbl_rollno_OnSelectedIndexChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Builds a table cell that holds the rbl_rollno drop-down between two whitespace literals.
        /// Children are added in render order: literal, drop-down, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlstudentSelect() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.studentSelect = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "studentSelect";
            // The cell starts hidden. A hidden parent is not rendered, so the rbl_rollno drop-down
            // inside it does not appear until code sets studentSelect.Visible to true.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl27 = this.@__BuildControlrbl_rollno();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Receipt" radio button. It starts checked and posts back to
        /// rdo_receipt_CheckedChanged when its checked state changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrdo_receipt() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rdo_receipt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdo_receipt";
            // RadioButton has no RepeatDirection property. This value goes into the Attributes
            // collection as a plain markup attribute and does not change the layout.
            @__ctrl.Attributes["RepeatDirection"] = "Horizontal";
            // Radio buttons that share the group name "same" exclude one another in the browser,
            // so checking another button in that group clears this one.
            @__ctrl.GroupName = "same";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Receipt";
            @__ctrl.Checked = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdo_receipt_CheckedChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the date text box. Typing or picking a date posts back to txt_date_Changed,
        /// because AutoPostBack is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_date() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_date = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_date";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txt_date_Changed);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the calendar pop-up attached to the date box. A picked date is written into the
        /// text box, which then raises the date box's own post-back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender1";
            // TargetControlID must match the ID set in __BuildControltxt_date exactly. If that ID
            // is renamed without updating this string, the extender can no longer find its target.
            @__ctrl.TargetControlID = "txt_date";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            // Writes picked dates as a two-digit day, then a two-digit month, then a four-digit
            // year, separated by slashes. Any server code that parses txt_date.Text has to expect
            // this day-first order.
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the right-aligned receipt-number box, shown with a fixed background colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_rcptno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_rcptno = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_rcptno";
            @__ctrl.CssClass = "textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // Disabled, so the user cannot edit it. Browsers do not submit disabled inputs, so its
            // text can only come from server code and view state.
            @__ctrl.Enabled = false;
            // FromArgb with three arguments makes a fully opaque colour from red 129, green 247
            // and blue 216.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(129, 247, 216);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Advance" check box without AutoPostBack. Ticking it does not post back by
        /// itself; its state is read only when another control causes a post-back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbAdvance() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbAdvance = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbAdvance";
            @__ctrl.Text = "Advance";
            return @__ctrl;
        }
        /// <summary>
        /// Builds a hidden label with no text. A label with Visible set to false is not rendered,
        /// but its Text is still kept in view state across post-backs, so it can carry a value
        /// between requests. The same applies to lblaccid, lstrcpt and lbltype below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblstaticrollno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblstaticrollno = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblstaticrollno";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblaccid() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblaccid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblaccid";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllstrcpt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lstrcpt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstrcpt";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbltype() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbltype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbltype";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Multiple Paymode" check box, unticked and without AutoPostBack, so its state
        /// reaches the server only with a post-back caused by another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchk_rcptMulmode() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chk_rcptMulmode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chk_rcptMulmode";
            @__ctrl.Text = "Multiple Paymode";
            @__ctrl.Checked = false;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Multiple Receipt" check box, which posts back to
        /// chl_MulRcpt_OnCheckedChanged when it changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchl_MulRcpt() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chl_MulRcpt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chl_MulRcpt";
            @__ctrl.Text = "Multiple Receipt";
            @__ctrl.Checked = false;
            @__ctrl.AutoPostBack = true;
            // Starts hidden, so it raises no event until code makes it visible and the user ticks
            // it.
            @__ctrl.Visible = false;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chl_MulRcpt_OnCheckedChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Builds a visible div that holds, in render order, the Multiple Paymode and Multiple
        /// Receipt check boxes, each after an indentation literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_rcpt() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_rcpt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_rcpt";
            @__ctrl.Visible = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl57 = this.@__BuildControlchk_rcptMulmode();
            @__parser.AddParsedSubObject(@__ctrl57);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl58 = this.@__BuildControlchl_MulRcpt();
            @__parser.AddParsedSubObject(@__ctrl58);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the smart-card number box. It starts hidden and posts back to txt_Smartno_Changed
        /// when its text changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_Smartno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_Smartno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_Smartno";
            @__ctrl.Attributes["placeholder"] = "Smartcard No";
            @__ctrl.CssClass = "textbox  txtheight2";
            @__ctrl.Visible = false;
            // Password mode masks the characters as they are typed. An ASP.NET TextBox in this
            // mode also does not write its text back into the rendered page, so the value does not
            // reappear after a post-back.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txt_Smartno_Changed);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the roll-number box. It posts back to txt_rollno_Changed when its text changes
        /// and is the target of both the filter extender and the autocomplete extender that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_rollno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_rollno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_rollno";
            @__ctrl.Attributes["placeholder"] = "Roll No";
            @__ctrl.CssClass = "textbox  txtheight2";
            @__ctrl.AutoPostBack = true;
            // On focus, the browser calls the client-side function myFunction with this input
            // element. The department and section boxes use the same call.
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_rollno_Changed);
            return @__ctrl;
        }
        /// <summary>
        /// Limits what can be typed into txt_rollno to letters, digits and the custom characters
        /// given in ValidChars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtenderroll() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtenderroll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderroll";
            @__ctrl.TargetControlID = "txt_rollno";
            // The flags are combined with bitwise OR, so each character class is allowed on its
            // own. With ValidChars set to a single space, a value such as "AB12 34" is accepted
            // and a hyphen is blocked.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            @__ctrl.ValidChars = " ";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the roll-number autocomplete, which calls the service method Getrno on the page
        /// as the user types into txt_rollno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlacext_rollno() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.acext_rollno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "acext_rollno";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "Getrno";
            // With a minimum prefix length of 0, suggestions are requested even before the user
            // has typed a character.
            @__ctrl.MinimumPrefixLength = 0;
            // Waits 100 milliseconds after typing before sending a request for suggestions.
            @__ctrl.CompletionInterval = 100;
            // With caching off, each prefix, including one typed again, makes a new call to Getrno
            // instead of reusing an earlier list.
            @__ctrl.EnableCaching = false;
            // Asks the service method for at most 10 suggestions per call. The same settings are
            // used for the mobile-number and name autocompletes.
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txt_rollno";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the mobile-number box. It posts back to txt_mblno_Changed and is the target of
        /// the filter and autocomplete extenders that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_mblno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_mblno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_mblno";
            @__ctrl.Attributes["placeholder"] = "Mobile No";
            @__ctrl.CssClass = "textbox  txtheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txt_mblno_Changed);
            return @__ctrl;
        }
        /// <summary>
        /// Filters txt_mblno with the same letter and digit classes as the roll-number filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender13() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtender13";
            @__ctrl.TargetControlID = "txt_mblno";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            // Unlike the roll-number filter, the custom set here holds both a hyphen and a space,
            // so "98-765 43" can be typed. Letters are allowed too, because the letter flags are
            // set.
            @__ctrl.ValidChars = "- ";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the mobile-number autocomplete. It calls GetMblno with the same timing, count and
        /// caching settings as the roll-number one; its TargetControlID has to match the ID
        /// txt_mblno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender14() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AutoCompleteExtender14";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetMblno";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txt_mblno";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the small "?" button, which posts the form and runs btn_roll_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_roll() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_roll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_roll";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Text = "?";
            @__ctrl.Click += new System.EventHandler(this.btn_roll_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the 300-pixel name box. It posts back to txt_name_Changed and runs the same
        /// client-side focus call as the roll-number box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_name() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_name = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_name";
            @__ctrl.Attributes["placeholder"] = "Name";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_name_Changed);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the name autocomplete, which calls GetName for text typed into txt_name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender1() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AutoCompleteExtender1";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            @__ctrl.ServiceMethod = "GetName";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txt_name";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the table cell that holds the payer search inputs, in this order: smart-card box,
        /// roll-number box with its filter and autocomplete, mobile box with its filter and
        /// autocomplete, the "?" button, a line break, then the name box with its autocomplete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each whitespace literal is added between two controls, so the rendered markup keeps
            // the same indentation and line breaks as the page source.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl61 = this.@__BuildControltxt_Smartno();
            @__parser.AddParsedSubObject(@__ctrl61);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl62 = this.@__BuildControltxt_rollno();
            @__parser.AddParsedSubObject(@__ctrl62);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl63 = this.@__BuildControlFilteredTextBoxExtenderroll();
            @__parser.AddParsedSubObject(@__ctrl63);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl64 = this.@__BuildControlacext_rollno();
            @__parser.AddParsedSubObject(@__ctrl64);
            // Each extender is added right after its target text box. The TargetControlID string,
            // not this order, is what links an extender to its box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                \r\n                                                                \r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl65 = this.@__BuildControltxt_mblno();
            @__parser.AddParsedSubObject(@__ctrl65);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                \r\n                                                                "));
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl66 = this.@__BuildControlFilteredTextBoxExtender13();
            @__parser.AddParsedSubObject(@__ctrl66);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl67 = this.@__BuildControlAutoCompleteExtender14();
            @__parser.AddParsedSubObject(@__ctrl67);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Button @__ctrl68 = this.@__BuildControlbtn_roll();
            @__parser.AddParsedSubObject(@__ctrl68);
            // This literal carries a <br /> tag, which places the name box on its own line below
            // the roll-number and mobile inputs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl69 = this.@__BuildControltxt_name();
            @__parser.AddParsedSubObject(@__ctrl69);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl70 = this.@__BuildControlAutoCompleteExtender1();
            @__parser.AddParsedSubObject(@__ctrl70);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        /// <summary>
        /// Adds the one search cell from __BuildControl__control10 to the row's cell collection
        /// that it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();

            @__ctrl.Add(@__ctrl10);
        }
        /// <summary>
        /// Builds a table row whose only cell is the search cell. The row is returned but stored in
        /// no field, so code can reach it only through the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the read-only department box. A read-only TextBox ignores text posted back by the
        /// browser, so its value can only be set by server code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_dept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_dept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dept";
            @__ctrl.Attributes["placeholder"] = "Department";
            @__ctrl.CssClass = "textbox txtheight2";
            // ReadOnly is set, so text posted from the browser does not change Text on the server;
            // the section, seat-type and father-name boxes below work the same way.
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the semester drop-down, which starts empty and posts back to
        /// ddl_sem_OnSelectedIndexChanged on each change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_sem() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_sem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_sem";
            @__ctrl.CssClass = "textbox  ddlheight2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_sem_OnSelectedIndexChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the read-only section box, with the same focus call as the department box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtsec() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtsec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtsec";
            @__ctrl.Attributes["placeholder"] = "Section";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the read-only seat-type box, which has no focus script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_SeatType() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_SeatType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_SeatType";
            @__ctrl.Attributes["placeholder"] = "Seat Type";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the read-only father-name box, which has no focus script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_FatherName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_FatherName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_FatherName";
            @__ctrl.Attributes["placeholder"] = "Father Name";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        /// <summary>
        /// Builds one HtmlTableCell object whose literal children themselves contain &lt;/td&gt;
        /// and &lt;td&gt; tags. The browser therefore sees several table cells in the rendered
        /// markup even though the server tree holds a single cell. Its children are resource slices
        /// and inline literals placed around the department, semester, section, seat-type and
        /// father-name fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The slice starts at offset 433, exactly where the 433-character slice from
            // __BuildControlContent1 ends (0 + 433).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(433, 303, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl91 = this.@__BuildControltxt_dept();
            @__parser.AddParsedSubObject(@__ctrl91);
            // Closes the department box's cell and opens the semester cell in the literal text
            // itself, which is why the cell objects in the tree do not line up with the cells the
            // browser sees.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl93 = this.@__BuildControlddl_sem();
            @__parser.AddParsedSubObject(@__ctrl93);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl95 = this.@__BuildControltxtsec();
            @__parser.AddParsedSubObject(@__ctrl95);
            // Starts at 736, which is 433 + 303, the end of the previous slice, and runs for 384
            // characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(736, 384, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl96 = this.@__BuildControltxt_SeatType();
            @__parser.AddParsedSubObject(@__ctrl96);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl98 = this.@__BuildControltxt_FatherName();
            @__parser.AddParsedSubObject(@__ctrl98);
            // Starts at 1120, which is 736 + 384, so the three slices in this cell cover the
            // resource without gaps or overlap. Changing the length of one slice moves the start
            // of every slice after it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1120, 290, true));
            return @__ctrl;
        }
    }
}
