/*
 * Builds the payment-detail part of the page's control tree: the div_ch1 table with a cheque/draft
 * row and a card row, then the fine checkbox, fine amount box, fine fee list, select-all box,
 * message label and Save button. Control passes top-down: __BuildControldiv_ch1 calls a
 * row-collection builder, each row calls a cell-collection builder, and each cell calls leaf
 * builders and adds their controls between whitespace literals. Each leaf builder stores its
 * control in a page field, applies the theme skin, sets ID and attributes, and returns it. Browser
 * behaviour comes from script names in attribute strings and from toolkit extenders that find
 * their targets by ID.
 */
namespace ASP
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Data.OleDb;
    using System.Drawing;
    using FarPoint.Web.Spread;
    using System.Web.UI.HtmlControls;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, IHttpHandler {
        
        /// <summary>
        /// Builds the bank list. The field is assigned before any setup so page code can reach the
        /// control through ddl_bkname as soon as it exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_bkname() {
            // The DebuggerNonUserCode attribute on every builder makes the debugger step over
            // these methods when it is set to stop in user code only, so a breakpoint placed
            // inside one is needed to stop here.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // At this point the list is held only by the page field and is not yet in the control
            // tree; it takes part in postback data loading and view state only after its parent
            // cell has added it.
            this.ddl_bkname = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any matching skin values. Moving this line later would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is what ties the posted selection back to this list and what any script or
            // extender lookup by ID would use; renaming it means changing every such reference in
            // the same way.
            @__ctrl.ID = "ddl_bkname";
            @__ctrl.CssClass = "textbox ddlheight2";
            // The browser calls otherBank on every change of bank. The server-side selection is
            // still read from the posted value, whatever the script shows or hides.
            @__ctrl.Attributes["onchange"] = "return otherBank(this);";
            // This handler has no return, so whatever myFunction returns is discarded here, unlike
            // the "return myFunction(this)" form used on txt_other.
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the bank list. The literal whitespace around it only keeps the rendered
        /// markup indented, and the control order sets the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // The list is built inside this call, so ddl_bkname is already set before it becomes
            // the cell's only non-literal child.
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddl_bkname();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the other-bank box. It starts hidden by its inline style, so only client script
        /// or a server-side change to its Style attribute makes it visible. An input hidden with
        /// display:none is still submitted with the form, so any text it holds posts back even
        /// while it stays hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_other() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_other = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_other";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["onfocus"] = "return myFunction(this)";
            // HTML attribute names are case-insensitive, so "Placeholder" works as the usual
            // placeholder hint; that hint is display text only and is never posted as the box's
            // value.
            @__ctrl.Attributes["Placeholder"] = "Other Bank";
            @__ctrl.Attributes["Style"] = "display: none;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits typing in txt_other to letters, digits and the space that ValidChars adds through
        /// the Custom flag. For example, "State Bank 2" is accepted, while the hyphen in "Co-op" is
        /// blocked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender9() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender9";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            @__ctrl.ValidChars = " ";
            // TargetControlID is looked up by ID, so it must stay equal to the ID set in
            // __BuildControltxt_other. Both controls are added to the same cell, which puts them
            // in the same naming container where that lookup happens.
            @__ctrl.TargetControlID = "txt_other";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the other-bank box followed by its filter. The extender adds no visible
        /// element of its own and only attaches keystroke filtering to txt_other in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_other();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::AjaxControlToolkit.FilteredTextBoxExtender __ctrl2 = this.__BuildControlFilteredTextBoxExtender9();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty cell that only keeps the column positions of the cheque row aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control59() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch box. It has no filter extender and no MaxLength, so any characters
        /// typed or pasted reach the server exactly as entered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_branch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_branch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_branch";
            @__ctrl.Attributes["Placeholder"] = "Branch";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of the cheque row, counting the cells in the order __BuildControl__control55
        /// adds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_branch();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty label that sits beside the cheque-number box. With Text set to the empty
        /// string it renders as an empty span, so it shows nothing until page code writes text into
        /// lbl_chqno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_chqno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_chqno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_chqno";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of the cheque row, holding only lbl_chqno. The cheque-number box is in the
        /// next cell, built by __BuildControl__control62, so the label and the box are separate td
        /// elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbl_chqno();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Cheque No" box. Nothing here limits its characters or its length, so server
        /// code that reads txt_chqno cannot assume the value is digits only or short.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_chqno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_chqno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_chqno";
            @__ctrl.Attributes["Placeholder"] = "Cheque No";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh cell of the cheque row, holding txt_chqno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_chqno();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as lbl_chqno: an empty label placed in the cell just before txt_ddno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_ddno() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_ddno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_ddno";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth cell of the cheque row, holding lbl_ddno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbl_ddno();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "DD No" box. It has the same styling and focus hook as txt_chqno and, like
        /// it, has no filter and no length limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_ddno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ddno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ddno";
            @__ctrl.Attributes["Placeholder"] = "DD No";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Ninth cell of the cheque row, holding txt_ddno.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_ddno();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Static "Date" caption. It is plain markup, so the server cannot change it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control65() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span class=\"challanLabel\">\r\n                                    <p>\r\n                                        Date</p>\r\n                                </span>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date box that CalendarExtender2 attaches to. It has no filter, so text can
        /// also be typed by hand, and nothing here forces that text into the calendar's dd/MM/yyyy
        /// format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_date1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_date1 = @__ctrl;
            // TemplateControl is set to the page, marking the page as the template that owns this
            // box even though the box is created inside UpdatePanel2's template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_date1";
            @__ctrl.CssClass = "textbox txtheight";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up calendar to txt_date1. A day picked in the calendar is written back
        /// into the box as text in the format set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender2";
            // Both controls are built into the same UpdatePanel2 template container, and that
            // container is where this ID is looked up, so it must match the ID set in
            // __BuildControltxt_date1.
            @__ctrl.TargetControlID = "txt_date1";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            // Day before month. For example, "08/05/2026" means 8 May, and parsing it with a
            // month-first culture would read August 5 or fail for days above 12.
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content for UpdatePanel2. It runs when the panel instantiates its template
        /// rather than at page build, so txt_date1 and CalendarExtender2 exist only after that
        /// point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            // The box and its extender are added to __ctrl, the container the panel passes in, and
            // not to the page or the table cell directly.
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_date1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::AjaxControlToolkit.CalendarExtender __ctrl2 = this.__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the panel around the date box. No UpdateMode or trigger is set here, so the panel
        /// keeps the UpdatePanel defaults: UpdateMode is Always and ChildrenAsTriggers is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            // CompiledTemplateBuilder wraps __BuildControl__control67 as the panel's ITemplate.
            // The method is only stored here and is not called, so txt_date1 and CalendarExtender2
            // are still unassigned when this builder returns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67));
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Eleventh cell of the cheque row. It holds UpdatePanel2, and through it the date box,
        /// directly to the right of the Date caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Narration box. It has no filter, so any characters can be posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_ddnar() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ddnar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ddnar";
            @__ctrl.Attributes["Placeholder"] = "Narration";
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Twelfth and last cell of the cheque row, holding the narration box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_ddnar();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cheque/draft row. The add order is the left-to-right column order, and
        /// reordering these calls moves the columns on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // The first cell comes from __BuildControl__control56, and it is added before the bank
            // list cell.
            __ctrl1 = this.__BuildControl__control56();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control57();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            // The fourth cell is the empty spacer, placed between the other-bank cell and the
            // branch cell.
            __ctrl4 = this.__BuildControl__control59();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control60();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control61();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control64();
            @__ctrl.Add(__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            // Cells ten and eleven are the Date caption and the panel with txt_date1, so the
            // caption always sits immediately left of the date box.
            __ctrl10 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control66();
            @__ctrl.Add(__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl12;
            __ctrl12 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl12);
        }
        
        /// <summary>
        /// Builds the cheque/draft row. It renders as a tr element with a server ID, so the whole
        /// row, with every cell in it, can be reached through the single div_cheque field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControldiv_cheque() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.div_cheque = @__ctrl;
            @__ctrl.ID = "div_cheque";
            // Cells go into the row's own Cells collection, so each td becomes a child of this tr
            // in the exact order __BuildControl__control55 adds them.
            this.__BuildControl__control55(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the card-type list. Its inline style floats it left with a 5px top padding;
        /// the line break and spaces inside the style string are just whitespace in CSS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCardName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCardName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCardName";
            @__ctrl.Text = "Card Type";
            @__ctrl.Attributes["Style"] = "float: left; padding: 2px;\r\n                                    padding-top: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the card-type list. No items are added here, so the list renders empty unless
        /// page code fills ddlCardType before render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCardType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCardType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCardType";
            @__ctrl.CssClass = "textbox ddlheight2";
            // The browser calls otherCardType on every change of card type, which pairs this list
            // with the hidden txtCardType box.
            @__ctrl.Attributes["onchange"] = "return otherCardType(this);";
            @__ctrl.Attributes["Style"] = "float: left;";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the box for a card type that is not in the list. It starts hidden, and MaxLength
        /// renders as maxlength 40, which the browser applies to typing only; the server still
        /// receives whatever value is posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCardType() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCardType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCardType";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["onfocus"] = "return myFunction(this)";
            @__ctrl.Attributes["Placeholder"] = "Other Cards";
            @__ctrl.Attributes["Style"] = "display: none;\r\n                                    float: left;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keystroke filter for txtCardType, built as the extender that follows that box in the
        /// card cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender8() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender8";
            // Same filter as for txt_other: letters, digits and spaces only.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            @__ctrl.ValidChars = " ";
            // Must match the ID set in __BuildControltxtCardType; both controls sit in the cell
            // built by __BuildControl__control70.
            @__ctrl.TargetControlID = "txtCardType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the four-digit box. The \' in the C# literal is an ordinary apostrophe, so
        /// the text renders as Card's Last Four Digits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLast4No() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLast4No = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLast4No";
            @__ctrl.Text = "Card\'s Last Four Digits";
            @__ctrl.Attributes["Style"] = "float: left;\r\n                                    padding: 2px; padding-top: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the four-digit box. Three browser-side rules work together: MaxLength caps typing
        /// at four characters, fceCardTxt allows only digits, and the onblur script clears shorter
        /// input, so in the browser a filled box holds exactly four digits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLast4No() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLast4No = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLast4No";
            @__ctrl.Attributes["Placeholder"] = "XXXX";
            @__ctrl.CssClass = "textbox txtheight";
            @__ctrl.MaxLength = 4;
            // For example, "1234" is kept, while "123" is cleared to empty when the box loses
            // focus. This runs only in the browser, so the server must not rely on it.
            @__ctrl.Attributes["onblur"] = "if(this.value.length!=4)this.value=\'\';";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "float: left;";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Digit filter for txtLast4No. It works alongside the maxlength limit and the onblur rule
        /// set on that box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlfceCardTxt() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.fceCardTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fceCardTxt";
            // Digits only. A pasted value with spaces, such as "12 34", is filtered out.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.TargetControlID = "txtLast4No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Single card cell. The controls are floated left in this order (caption, list, other box,
        /// caption, digits), so changing the order changes the visual sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblCardName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlCardType();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtCardType();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // Each filter extender is added right after the box it targets, so each extender
            // shares this cell's naming container with its target.
            global::AjaxControlToolkit.FilteredTextBoxExtender __ctrl4 = this.__BuildControlFilteredTextBoxExtender8();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblLast4No();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtLast4No();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::AjaxControlToolkit.FilteredTextBoxExtender __ctrl7 = this.__BuildControlfceCardTxt();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The card row has exactly one cell, so every card control shares a single td and is laid
        /// out only by its left floats.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the card row. Like div_cheque, the whole row can be reached through one field,
        /// div_card.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControldiv_card() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.div_card = @__ctrl;
            @__ctrl.ID = "div_card";
            this.__BuildControl__control69(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cheque row first, card row second. This is the order they appear in the table's row
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControldiv_cheque();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControldiv_card();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the table holding both payment rows. Its inline style fixes the width at 980px
        /// and adds a 10px left padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControldiv_ch1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.div_ch1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_ch1";
            @__ctrl.Attributes["style"] = "padding-left: 10px; width: 980px;";
            // Rows go straight into the table's Rows collection, so div_cheque is row 0 and
            // div_card is row 1.
            this.__BuildControl__control54(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fine checkbox. It is created disabled, and browsers do not submit disabled
        /// inputs, so its checked state cannot post back while it stays disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbfine() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbfine = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbfine";
            @__ctrl.Enabled = false;
            // With Text empty, the CheckBox renders no label element next to the input.
            @__ctrl.Text = "";
            // The browser calls fineInclude when the box changes, and that call pairs with the
            // hidden fine amount and fine fee list.
            @__ctrl.Attributes["onchange"] = "return fineInclude()";
            @__ctrl.Attributes["Style"] = "float: left;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fine amount box, hidden at first render. checkFloatValue runs when the box
        /// loses focus and FilteredTextBoxExtender14 limits keystrokes, but both checks run only in
        /// the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtfine() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfine = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfine";
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.Attributes["Style"] = "display: none;\r\n                                    float: left;";
            @__ctrl.Attributes["placeholder"] = "Amount";
            @__ctrl.Attributes["onblur"] = "checkFloatValue(this);";
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keystroke filter for txtfine. It checks each character on its own, so it passes any mix
        /// of digits and points and does not check the overall shape of the number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender14() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender14";
            // Digits and a decimal point, so an amount such as 12.50 can be entered.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            @__ctrl.TargetControlID = "txtfine";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fine fee list, hidden at first render and 120px wide. No items are added
        /// here, so it stays empty until page code fills ddlfinefee.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlfinefee() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlfinefee = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlfinefee";
            @__ctrl.CssClass = "textbox ddlheight5";
            @__ctrl.Attributes["Style"] = "display: none;\r\n                                    float: left;";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["onfocus"] = "myFunction(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the select-all box, ticked on first render. SelLedgers runs in the browser
        /// whenever the box changes; no server handler or AutoPostBack is set, so changing it never
        /// posts back by itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkGridSelectAll() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGridSelectAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGridSelectAll";
            @__ctrl.Checked = true;
            @__ctrl.Text = "SelectAll";
            @__ctrl.Attributes["onchange"] = "return SelLedgers();";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a message label in bold red Book Antiqua at medium size. It starts with empty
        /// text, so it shows nothing until page code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_CurPay() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_CurPay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_CurPay";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button. Its BackColor of RGB 129, 153, 253 renders as an inline
        /// background colour, and an inline style outranks colours from the CssClass classes unless
        /// those rules use !important.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_save() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_save = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_save";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(129, 153, 253);
            @__ctrl.Text = "Save";
            @__ctrl.CssClass = "textbox btn2 textbox1";
            // If validateSave returns false, the browser cancels the postback and btn_save_Click
            // never runs. If it returns true, the click posts back to the server.
            @__ctrl.OnClientClick = "return  validateSave()";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            // The server handler is wired here, so it fires only when the client check allows the
            // postback.
            @__ctrl.Click += new System.EventHandler(this.btn_save_Click);
            // The button is returned with its Click handler already attached, so the caller only
            // has to add it to the tree.
            return @__ctrl;
        }
    }
}
