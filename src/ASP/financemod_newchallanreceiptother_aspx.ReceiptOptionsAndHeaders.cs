/*
 * Builds part of the receipt and challan page's control tree. Each builder method creates one
 * control, stores it in the field of the same name, applies the theme skin, sets fixed properties
 * and wires the server event handler. Container builders call their child builders in markup order
 * and place literal HTML pieces between them through AddParsedSubObject, so the order of calls is
 * the order of output. The top-level pieces are four: the mode row with the challan, single and
 * multiple radios and the header selection; the single payer block div_formultich; the multiple
 * challan block div_multich; and the fee grid area divgrid. Several containers start hidden, and
 * only server event handlers make them visible.
 */
namespace ASP {
    
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>
        /// Challan, Single and Multiple share GroupName "same" with Receipt, so only one of the four
        /// is checked in the browser. The grid's to-be-paid box looks this radio up by the literal
        /// id "rdo_challan", so its client id is kept static.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrdo_challan() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            // The field points at this instance before any property is set, so every later
            // reference to rdo_challan during the request reaches this same control.
            this.rdo_challan = @__ctrl;
            // The skin is applied first, so every value set below (ID, GroupName, Text and the
            // rest) overrides whatever the theme's skin gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdo_challan";
            // Static mode renders the id exactly as rdo_challan, without prefixes from enclosing
            // naming containers. Renaming the ID here means changing the script lookup that uses
            // the literal id as well.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.GroupName = "same";
            // AutoPostBack makes a click submit the form at once, so rdo_challan_CheckedChanged
            // runs on that same request and not on the next button press.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Challan";
            // The handler is attached only after all properties are set; it fires on a postback in
            // which this radio's checked state has changed.
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdo_challan_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrdo_sngle() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rdo_sngle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No ClientIDMode is set here, unlike rdo_challan, so the rendered id follows the
            // inherited mode and may carry container prefixes. Script should not rely on the
            // literal id rdo_sngle.
            @__ctrl.ID = "rdo_sngle";
            // Sharing the group with rdo_challan and rdo_multi means ticking Single clears
            // whichever of those was checked in the browser before the postback is sent.
            @__ctrl.GroupName = "same";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Single";
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdo_sngle_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrdo_multi() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rdo_multi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdo_multi";
            // Same group as the other two radios. With AutoPostBack, switching to Multiple posts
            // back and runs rdo_multi_CheckedChanged on that request.
            @__ctrl.GroupName = "same";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Multiple";
            @__ctrl.CheckedChanged += new System.EventHandler(this.rdo_multi_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimg_stud() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img_stud = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img_stud";
            // The photo is shown only after a payer with a photo has been found.
            @__ctrl.Visible = false;
            // The size is fixed at 90 by 100 pixels, so the browser scales any photo into that
            // box, and a photo of another shape is stretched to fit.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header selection starts off: the dues list every header until the box is ticked, which
        /// shows div_grphdr and div_fs and loads the group header list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcb_selcthd() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cb_selcthd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_selcthd";
            @__ctrl.Text = "Select Header";
            // CheckedChanged fires for both ticking and unticking, so cb_selcthd_CheckedChanged
            // runs in either direction and must handle both.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_selcthd_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// ContentTemplate of UpdatePanel7: the finance year box, its check list panel and the popup
        /// extender that opens the panel under the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            // This method runs when UpdatePanel7 instantiates its ContentTemplate. At that point
            // @__ctrl is the panel's content container, not the panel itself.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            // The year box, its list panel and PopupControlExtender4 go in as siblings in this
            // order. The whitespace literals between them only keep the markup's indentation in
            // the output.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxtfyear();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlPfyear();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl3 = this.@__BuildControlPopupControlExtender4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel7() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel7 = @__ctrl;
            // The content is not built here. CompiledTemplateBuilder defers __control48 until the
            // panel instantiates its template, so the txtfyear, Pfyear and PopupControlExtender4
            // fields are set only from that point on.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            @__ctrl.ID = "UpdatePanel7";
            // A PostBackTrigger makes the named control send a full page postback rather than an
            // asynchronous one. A change in chkfyear or chklsfyear therefore refreshes the whole
            // page, including parts outside this panel.
            @__ctrl.Triggers.Add(new global::System.Web.UI.PostBackTrigger { ControlID = "chkfyear" });
            @__ctrl.Triggers.Add(new global::System.Web.UI.PostBackTrigger { ControlID = "chklsfyear" });
            return @__ctrl;
        }
        
        /// <summary>
        /// The finance year cell starts hidden together with its label lblfyear; the payer type's
        /// change (rbl_rollnoNew) shows the two for students only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdfyear() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdfyear = @__ctrl;
            @__ctrl.ID = "tdfyear";
            // A hidden cell renders nothing, UpdatePanel7 and its contents included. Its controls
            // still exist on the server and keep their view state across postbacks while hidden.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdatePanel7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Everything of the single payer: the four payer tables (only one is visible at a time)
        /// and the multiple receipt block, the photo, semester and finance year, the totals and the
        /// amount to pay, and the payment modes. Multiple challan hides this block and shows
        /// div_multich instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_formultich() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_formultich = @__ctrl;
            // Unlike the cells and panels inside it, this div keeps its ID and field, so server
            // code can show or hide the whole single payer block with one Visible switch.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_formultich";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first slice starts at 5513, where divMulReceipt's last slice (4991 + 522) ends: the
            // payer tables and divMulReceipt are children of this div, so their slices come first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5513, 376, true));
            // Student, staff, vendor and other payer tables, one above the other; rbl_rollnoNew
            // decides which one is visible.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControlrcptsngle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControlrcptSngleStaff();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3 = this.@__BuildControlrcptSngleVendor();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl4 = this.@__BuildControlrcptSngleOthers();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal closes a div, and the one after divMulReceipt closes a table cell and
            // opens another; both were opened in earlier resource text. The HTML nesting runs
            // across several literal pieces, so any edit must keep tags balanced across all of
            // them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControldivMulReceipt();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::System.Web.UI.WebControls.Image @__ctrl6 = this.@__BuildControlimg_stud();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The slices run contiguously through the page resource. The first ended at 5513 + 376
            // = 5889, which is exactly where this one starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5889, 379, true));
            // The semester cell, the finance year label and the finance year cell share one table
            // row, which the literal after tdfyear closes before opening the next row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControltdstudsem();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblfyear();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControltdfyear();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        "));
            // balRow opens the second row, followed by a cell holding the amount label, the amount
            // box and its filter extender.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControlbalRow();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbltxtamt();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControlTxt_amt();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            // The extender filters keystrokes on the client only. The server still receives
            // whatever text is posted in Txt_amt.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl13 = this.@__BuildControlFilteredTextBoxExtender15();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            "));
            // The history, add fee and scheme settings links sit together in one cell, in this
            // order.
            global::System.Web.UI.WebControls.LinkButton @__ctrl14 = this.@__BuildControlbtn_History();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl15 = this.@__BuildControlbtnAddFee();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl16 = this.@__BuildControllnkOpenSchemeSettings();
            @__parser.AddParsedSubObject(@__ctrl16);
            // This slice starts at 5889 + 379 = 6268 and ends at 6268 + 258 = 6526, where the
            // slice after lblcollect starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6268, 258, true));
            global::System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblcollect();
            @__parser.AddParsedSubObject(@__ctrl18);
            // This slice takes 306 characters from 6526 and ends at 6832, where the slice after
            // checCashDD starts. That last slice ends at 6832 + 391 = 7223.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6526, 306, true));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl19 = this.@__BuildControlchecCashDD();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6832, 391, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control51() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Only Text is set, and ListItem.Value falls back to Text when no value is given, so
            // this item's value is also Group Header.
            @__ctrl.Text = "Group Header";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control52() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Header is the first choice: the other payer's dues (loadGridOthers) are always
            // filtered on the chosen header PKs of cbl_grpheader.
            @__ctrl.Selected = true;
            // This is the second item, so its initial selection puts rbl_headerselect at
            // SelectedIndex 1 when the page first loads.
            @__ctrl.Text = "Header";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control53() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // As with the other items, the value equals the text, Ledger.
            @__ctrl.Text = "Ledger";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // The Add order alone fixes each item's index. Inserting or reordering items here
            // shifts the indexes that the handlers compare against.
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// The item order is the SelectedIndex that the code reads: 0 group header, 1 header,
        /// 2 ledger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrbl_headerselect() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rbl_headerselect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbl_headerselect";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached. Because __control52 marks Header as
            // selected, the list starts at index 1 without raising SelectedIndexChanged.
            this.@__BuildControl__control50(@__ctrl.Items);
            // With AutoPostBack, each change of choice posts back and runs
            // rbl_headerselect_OnSelectedIndexChanged on that request.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rbl_headerselect_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_grpheader() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_grpheader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_grpheader";
            // Being read-only also means ASP.NET does not take this box's posted value on
            // postback. A count written by script is lost unless server code sets Text again.
            @__ctrl.CssClass = "textbox txtheight2 txtboxBg";
            // Only server code and the page script write the count of chosen items here.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcb_selectHeadAll() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cb_selectHeadAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_selectHeadAll";
            @__ctrl.Text = "Select All";
            // The attribute runs the page script cb_selectHeadAllChange in the browser.
            // AutoPostBack also sends the change to cb_selectHeadAll_OnCheckedChanged on the
            // server, so both client and server react to one click.
            @__ctrl.Attributes["onchange"] = "cb_selectHeadAllChange();";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_selectHeadAll_OnCheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcbl_grpheader() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.cbl_grpheader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No items are added here; the list starts empty until server code fills it.
            @__ctrl.ID = "cbl_grpheader";
            // Each tick posts back at once. Choosing five headers one by one costs five round
            // trips, each running cbl_grpheader_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_grpheader_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The popup list of group headers, headers or ledgers. Server code sets its height by the
        /// number of items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanel_dept() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panel_dept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panel_dept";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            // Select All sits above the list inside panel_dept, so it opens and closes with the
            // popup.
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlcb_selectHeadAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2 = this.@__BuildControlcbl_grpheader();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender5() {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender5";
            // Clicking txt_grpheader opens panel_dept directly below it. Both are given by server
            // ID, so renaming either control means changing this extender too.
            @__ctrl.TargetControlID = "txt_grpheader";
            @__ctrl.PopupControlID = "panel_dept";
            @__ctrl.Position = global::AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_grpHdrSrch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_grpHdrSrch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_grpHdrSrch";
            @__ctrl.Attributes["placeholder"] = "Search";
            @__ctrl.CssClass = "textbox txtheight2";
            // TextChanged is raised on a postback in which the text differs from the previous
            // value. The browser sends it when the box loses focus or Enter is pressed.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txt_grpHdrSrch_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Suggests names from the list that rbl_headerselect chose, through the page method
        /// GetGrpHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender @__BuildControlAutoCompleteExtender13() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.AutoCompleteExtender13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AutoCompleteExtender13";
            // An empty delimiter list makes the whole box one search term, not a list of several.
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            // With ServicePath empty, the extender calls GetGrpHeader as a page method of this
            // page, which therefore has to be a static web method.
            @__ctrl.ServiceMethod = "GetGrpHeader";
            // A minimum prefix of 0 puts no lower limit on how much must be typed before a
            // suggestion request goes out.
            @__ctrl.MinimumPrefixLength = 0;
            // After typing stops, the extender waits 100 milliseconds before sending a request.
            @__ctrl.CompletionInterval = 100;
            // With caching off, every prefix goes to the server again, even one already asked for,
            // so the answer reflects the list chosen at that moment.
            @__ctrl.EnableCaching = false;
            // At most 10 suggestions are requested per call.
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            @__ctrl.TargetControlID = "txt_grpHdrSrch";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_fs() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // No Visible setting here, so div_fs shows whenever its parent div_grphdr is visible;
            // it needs its own ID only to be shown or hidden on its own.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_fs = @__ctrl;
            @__ctrl.ID = "div_fs";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxt_grpHdrSrch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl2 = this.@__BuildControlAutoCompleteExtender13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Group header / header / ledger selection, hidden until cb_selcthd is ticked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_grphdr() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_grphdr = @__ctrl;
            @__ctrl.ID = "div_grphdr";
            // While this div is hidden, rbl_headerselect, txt_grpheader, panel_dept, both
            // extenders and div_fs render nothing. They still exist on the server, so handlers can
            // prepare them before Visible is turned on.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.@__BuildControlrbl_headerselect();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal opens a relatively positioned div around the box, the popup panel and
            // its extender, and the literal after the extender closes it, keeping the three
            // together in the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"position: relative;\">\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxt_grpheader();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpanel_dept();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl4 = this.@__BuildControlPopupControlExtender5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControldiv_fs();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The receipt/challan choice and the header selection, kept outside div_formultich so they
        /// stay on the page (and one radio of the "same" group stays checked) while div_multich
        /// replaces the single payer block. This div has no ID of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control49() {
            // This div has no field, so server code cannot reach it by name; it can reach only its
            // children, through their own fields.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The three radios share the first cell, cb_selcthd the second and div_grphdr the
            // third, all in one table row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl1 = this.@__BuildControlrdo_challan();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl2 = this.@__BuildControlrdo_sngle();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlrdo_multi();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlcb_selcthd();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControldiv_grphdr();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_totnoofstudents() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_totnoofstudents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_totnoofstudents";
            @__ctrl.CssClass = "textbox txtheight";
            // MaxLength is rendered as the maxlength attribute, a browser limit of eight
            // characters on typing into the box.
            @__ctrl.MaxLength = 8;
            // The style is set through Attributes and renders as the style attribute,
            // right-aligning the count.
            @__ctrl.Attributes["Style"] = "text-align: right;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like btnrcptRoll in the multiple receipt block, this opens the student lookup popup.
        /// Only students get it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            // The button shows only a question mark; Click posts back through a normal submit, so
            // no AutoPostBack setting is needed.
            @__ctrl.Text = "?";
            // Wired to btn_roll_Click, the same handler name used by the student lookup, so the
            // lookup opened from here runs the same server code.
            @__ctrl.Click += new System.EventHandler(this.btn_roll_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_semMultiple() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_semMultiple = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No items are added here; the list starts empty.
            @__ctrl.ID = "ddl_semMultiple";
            @__ctrl.CssClass = "textbox  ddlheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multiple challan: the number of students chosen in the lookup and the semester. Shown
        /// only by rdo_multi.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_multich() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_multich = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_multich";
            // Hidden at start, so the page first renders with the single payer block and without
            // the multiple challan block.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Its first slice starts at 7223, where div_formultich's last slice (6832 + 391) ends,
            // so the resource text stays in page order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7223, 272, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxt_totnoofstudents();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            // The semester list sits in the next cell of the same table row as the count box and
            // search button. The literal after it closes the row and the table.
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddl_semMultiple();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The fee grid. Its sixteen columns come from __control71; the rows are made read-only
        /// where needed in grid_Details_OnRowDataBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlgrid_Details() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.grid_Details = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grid_Details";
            // Without automatic columns, only the columns built by __control71 appear. Fields in
            // the bound data that no column names are never shown.
            @__ctrl.AutoGenerateColumns = false;
            // Both sets of grid lines are drawn, so every cell is boxed.
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            this.@__BuildControl__control71(@__ctrl.Columns);
            // RowDataBound runs once for each row as it is bound, after that row's controls exist.
            // That is why per-row changes are made there rather than here.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grid_Details_OnRowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// The grid area: select all, the amount now chosen, the grid and the save and print
        /// buttons. Hidden by server code while there are no dues to show.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivgrid() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divgrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            // No Visible is set here, so the grid area renders by default until server code hides
            // it.
            @__ctrl.ID = "divgrid";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A fixed 980-pixel table holds select all and the current amount label. The following
            // div, also 980 pixels wide with overflow auto, lets a wide grid scroll inside it
            // instead of widening the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 980px;\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkGridSelectAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"text-align: right;\">\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_CurPay();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    <div style=\"width: 980px; overflow: auto;\">\r\n                        "));
            global::System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlgrid_Details();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n                    "));
            // The save and print buttons sit below the scrolling grid, outside its div, so they
            // stay in view when the grid scrolls sideways.
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtn_save();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtn_print();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
    }
}
