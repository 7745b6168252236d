/*
 * Builds the server controls for the totals, semester picker, pay amount, payment mode and finance
 * year parts of the receipt form, one private builder per control. Each leaf builder creates its
 * control, stores it in the matching page field, applies the theme skin, sets ID and properties,
 * wires any server event and returns it. Container builders call the leaf builders in render order
 * and append each result, with literal whitespace between, through
 * IParserAccessor.AddParsedSubObject. Extenders and UpdatePanel triggers find their controls by ID
 * string, so the IDs set here tie the pieces together.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// financemod_newchallanreceiptother_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the paid-amount box, which balRow places fourth, after the total label and box.
        /// The two debugger attributes make the debugger step over this builder, so breakpoints
        /// belong in code-behind handlers rather than here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_paidamt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            // A fresh TextBox is created on every request because the control tree is rebuilt each
            // time. Values the user typed come back through postback data, not through this
            // object.
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The field is set before any property, so code-behind that reads txt_paidamt sees the
            // very instance that is placed in the tree.
            this.txt_paidamt = @__ctrl;
            
            #line default
            #line hidden
            // Skin is applied before the explicit settings below, so the ID, CssClass, style and
            // BackColor set here win over any theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID keys the box's posted value. It must be the same on every request, or the
            // typed amount will not reload into Text.
            @__ctrl.ID = "txt_paidamt";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "0.00");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkFloatValue(this);");
            // Two CSS classes are applied, separated by a space. The inline Style set next can
            // still override their sizes, because inline rules take precedence over class rules.
            @__ctrl.CssClass = "textbox txtheight";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 45px; height: 15px;");
            // BackColor renders as an inline background style on the input, alongside the Style
            // attribute set just above.
            @__ctrl.BackColor = System.Drawing.ColorTranslator.FromHtml("#81F7D8");
            // The caller, __BuildControlbalRow, adds the returned box to its cell. This builder
            // does not attach it anywhere itself.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the balance pair, fifth in balRow's render order, just
        /// before txt_balamt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_balamt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A new Label is created per request. A Label's Text is not posted back, so anything
            // code-behind writes survives postbacks only through view state.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The Text set below is only the initial caption; code-behind may overwrite it at
            // runtime through this field.
            this.lbl_balamt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID lets the label be addressed as a server control. It carries no posted data,
            // since a Label is not an input.
            @__ctrl.ID = "lbl_balamt";
            @__ctrl.Text = "Balance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the balance box. It is not ReadOnly, so whatever it holds when the form posts is
        /// loaded back into Text and can be read by code-behind like any input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_balamt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The balance box has the same placeholder, blur check, size and colour as the paid
            // box, so the two render as a matched pair.
            this.txt_balamt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID differs from txt_paidamt's, so each box keys its own posted value. Two
            // controls with the same ID in one naming container make ASP.NET throw.
            @__ctrl.ID = "txt_balamt";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "0.00");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkFloatValue(this);");
            @__ctrl.CssClass = "textbox txtheight";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 45px; height: 15px;");
            @__ctrl.BackColor = System.Drawing.ColorTranslator.FromHtml("#81F7D8");
            return @__ctrl;
        }
        
        /// <summary>
        /// This is a single cell holding the total, paid and balance label and box pairs. Hiding
        /// the cell hides all six controls at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlbalRow() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a td element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The field is assigned before any child is built, so code-behind can show or hide the
            // cell through it.
            this.balRow = @__ctrl;
            
            #line default
            #line hidden
            // With an ID set, the HtmlTableCell becomes a server control that code-behind can show
            // or hide as a whole.
            @__ctrl.ID = "balRow";
            // Children are added through IParserAccessor, the same path the page parser takes. For
            // a control, this appends the object to Controls in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal whitespace keeps the rendered markup laid out as in the page and has no
            // effect on behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1466 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The total pair is built first, and its builders run here, so their page fields are
            // filled at the moment the cell is built.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbl_totamt();
            
            #line default
            #line hidden
            // Child order here is the render order: total, then paid, then balance, each as a
            // label followed by its box.
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1467 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // txt_totamt follows its label. The builders for the paid pair are called next.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxt_totamt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1468 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllbl_paidamt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1469 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxt_paidamt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1470 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllbl_balamt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1471 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The balance box is the last control in the cell; only a whitespace literal follows
            // it.
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxt_balamt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            // The returned cell holds thirteen children: six controls and seven whitespace
            // literals, one before each control and one after the last.
            return @__ctrl;
        }
        
        /// <summary>
        /// The semester text box is the anchor that the popup extender opens its checkbox panel
        /// from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_sem() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.txt_sem = @__ctrl;
            
            #line default
            #line hidden
            // The box is created inside UPpanel_sem's template, so its owning template is set to
            // this page explicitly.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // popupce_sem names this ID in TargetControlID, so the two strings must change
            // together.
            @__ctrl.ID = "txt_sem";
            @__ctrl.CssClass = "textbox txtheight2 txtboxBg";
            // The box is ReadOnly, so ASP.NET does not load a posted value back into Text. Any
            // text filled in on the client is lost on postback unless server code sets it again.
            @__ctrl.ReadOnly = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Semester/Year");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "myFunction(this)");
            // The box wires no server event. On the server it only holds the text that code-behind
            // writes, since ReadOnly discards posted text.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Select All box that sits at the top of the semester popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_sem() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.cb_sem = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_sem";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Select All";
            // AutoPostBack submits the form on every click instead of waiting for a separate
            // button.
            @__ctrl.AutoPostBack = true;
            // The handler is attached on every build because event wiring is not kept in view
            // state. CheckedChanged fires on postback only when the posted checked state differs
            // from the one saved at the previous render.
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_sem_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the semester list. No items are added here, so it renders empty until code-behind
        /// fills Items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_sem() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.cbl_sem = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_sem";
            @__ctrl.AutoPostBack = true;
            // SelectedIndexChanged is raised at most once per postback, when the set of checked
            // items differs from what the previous render saved.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_sem_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The panel is the popup body. Its ID must match PopupControlID on popupce_sem, or the
        /// popup has nothing to show.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanel_sem() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.panel_sem = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl is set because the panel, like txt_sem, is created inside the
            // template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panel_sem";
            // multxtpanel is also the class of Pfyear, so both popups share the same look.
            @__ctrl.CssClass = "multxtpanel";
            // As in balRow, each AddParsedSubObject call appends one child to the panel's Controls
            // in order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            
            #line 1651 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // Select All is added before the list, so it renders above the semester items inside
            // the popup.
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcb_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            \r\n                                                                            "));
            
            #line 1654 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBoxList __ctrl2 = this.__BuildControlcbl_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            \r\n                                                                        "));
            // The panel returns with five children: the Select All box, the list, and three
            // whitespace literals around them.
            return @__ctrl;
        }
        
        /// <summary>
        /// The extender binds by ID string, not by reference. TargetControlID and PopupControlID
        /// must stay equal to the IDs of txt_sem and panel_sem, and those controls must be in the
        /// same naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlpopupce_sem() {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.popupce_sem = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl links the extender to this page, as for the other controls created
            // inside the template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "popupce_sem";
            // TargetControlID is a plain string and is not checked here, so a mismatch with
            // txt_sem's ID shows up only at runtime.
            @__ctrl.TargetControlID = "txt_sem";
            @__ctrl.PopupControlID = "panel_sem";
            // Bottom places the panel directly under the semester box.
            @__ctrl.Position = global::AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            // The extender is returned to the template body, which appends it after txt_sem and
            // panel_sem.
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the template body of UPpanel_sem. It runs when the UpdatePanel instantiates its
        /// ContentTemplate, not when the page builds the outer tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            // The parameter is the container the UpdatePanel passes to the template. Everything
            // added through it becomes content of UPpanel_sem rather than a direct child of the
            // page.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The relative-position div gives the popup panel a positioning context so it drops
            // below the text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <div style=\"po" +
                        "sition: relative;\">\r\n                                                                        "));
            
            #line 1643 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // txt_sem is the first control inside the div, added before the panel that opens from
            // it.
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            #line 1644 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpanel_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            #line 1659 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The extender is added after both the target and the popup panel, so both IDs are
            // already in the container it resolves from.
            AjaxControlToolkit.PopupControlExtender __ctrl3 = this.__BuildControlpopupce_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            // The last literal closes the div opened by the first. The div's markup is split
            // across several literals with controls between them, so its opening and closing text
            // must stay paired.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n     " +
                        "                                                           "));
        }
        
        /// <summary>
        /// The semester picker sits in an UpdatePanel; its boxes post back the whole page, so the
        /// fee grid follows the chosen semesters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUPpanel_sem() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();

            // The template builder starts null and is created once the panel field is set. The
            // panel keeps it as its ContentTemplate for the rest of the request.
            global::System.Web.UI.CompiledTemplateBuilder @__tb = null;

            
            #line 1640 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The field is set before the template or the triggers are attached, so code-behind
            // can reach the panel even before its content exists.
            this.UPpanel_sem = @__ctrl;
            
            #line default
            #line hidden
            // The ContentTemplate is a delegate to __BuildControl__control47, so txt_sem,
            // panel_sem and popupce_sem are created only when the template is instantiated. Until
            // then their page fields stay null.
            @__tb = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47));

            @__ctrl.ContentTemplate = @__tb;
            @__ctrl.ID = "UPpanel_sem";
            // The trigger IDs must stay equal to the IDs set in __BuildControlcb_sem and
            // __BuildControlcbl_sem. PostBackTrigger makes each of those controls submit the whole
            // page even though it sits inside the panel.
            @__ctrl.Triggers.Add(new global::System.Web.UI.PostBackTrigger { ControlID = "cb_sem" });
            @__ctrl.Triggers.Add(new global::System.Web.UI.PostBackTrigger { ControlID = "cbl_sem" });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdstudsem() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes this cell render as a td element, like balRow.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.tdstudsem = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tdstudsem";
            // This is set visible explicitly so code-behind can hide the whole semester picker,
            // UpdatePanel included, by toggling this one cell.
            @__ctrl.Visible = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1664 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The UpdatePanel is the cell's only control, with a whitespace literal on each side.
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlUPpanel_sem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbltxtamt() {
            // Builds the Pay caption shown beside Txt_amt.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.lbltxtamt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbltxtamt";
            // Pay is a static caption. No style or class is set, so its look comes from the skin
            // and the page CSS.
            @__ctrl.Text = "Pay";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the amount being paid now. checkFloatValue runs on blur and checkPayAmount runs
        /// on change; both are page scripts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTxt_amt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.Txt_amt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // FilteredTextBoxExtender15 names this ID as its target, so the two must change
            // together.
            @__ctrl.ID = "Txt_amt";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "0.00");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkFloatValue(this);");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "checkPayAmount(this);");
            @__ctrl.CssClass = "textbox txtheight";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;" +
                    "\r\n                                                                width: 90px; height: 15px;");
            // MaxLength caps the typed input at 15 characters, which limits how large an amount
            // the box can hold.
            @__ctrl.MaxLength = 15;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "myFunction(this)");
            // With the 15-character cap, the largest input is 15 digits, or 12 digits plus a point
            // and two decimals, such as 999999999999.99.
            return @__ctrl;
        }
        
        /// <summary>
        /// Numbers plus Custom with ValidChars "." lets digits and a decimal point through, for
        /// amounts such as the placeholder's 0.00; a minus sign cannot be typed into Txt_amt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender15() {
            // Builds the keystroke filter for Txt_amt.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender15 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender15";
            // This ID must stay equal to Txt_amt's ID, or the filter attaches to nothing.
            @__ctrl.TargetControlID = "Txt_amt";
            // The flags combine with a bitwise or, and Custom is what makes ValidChars count.
            // Filtering works per character: typing 12.50 keeps every key, -5 keeps only the 5,
            // and 1.2.3 is still accepted because the filter does not check the shape of the
            // number.
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtn_History() {
            // Builds the History link, which floats left in bold 14px text.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // Through this field, code-behind can later set Visible to true and make the link
            // render.
            this.btn_History = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_History";
            // It starts hidden. A control with Visible false is not rendered, so viewHistroy
            // cannot be reached until code-behind shows the link.
            @__ctrl.Visible = false;
            // Returning the script's result lets the script cancel the LinkButton postback by
            // returning false.
            @__ctrl.OnClientClick = "return viewHistroy()";
            @__ctrl.Text = "History";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: left; font-weight: bold; font-size: 14px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnAddFee() {
            // Builds the AddFee link, styled the same as History.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.btnAddFee = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddFee";
            // Hidden by default like History. addFeesDiv's return value decides whether the click
            // also posts back.
            @__ctrl.Visible = false;
            @__ctrl.OnClientClick = "return addFeesDiv();";
            @__ctrl.Text = "AddFee";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: left; font-weight: bold; font-size: 14px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkOpenSchemeSettings() {
            // Builds the Scheme link. Unlike History and AddFee, it has a server Click handler,
            // wired below.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.lnkOpenSchemeSettings = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkOpenSchemeSettings";
            @__ctrl.Text = "Scheme";
            // The client script runs first. The postback reaches lnkOpenSchemeSettings_OnClick
            // only if viewSchemeAdmission does not return false.
            @__ctrl.OnClientClick = "return viewSchemeAdmission();";
            // Not rendered until code-behind sets Visible to true. Until then viewSchemeAdmission
            // is never triggered from here.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'; font-weight: bold; font-size: 16px;" +
                    "\r\n                                                                color: Green; background-color: white; padding: 2px;");
            // Click is raised on the server only for the postback this link starts, after postback
            // data has been loaded, so the handler sees the current values of the form's inputs.
            @__ctrl.Click += new System.EventHandler(this.lnkOpenSchemeSettings_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            // Builds the fixed Collected Amount caption. Its style is inline, not from a CSS
            // class.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID lets Label3 be addressed as a server control; its caption is fixed here.
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Collected Amount:";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 13px;" +
                    "\r\n                                                                    font-weight: bold;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblcollect() {
            // Builds the value label beside Label3, styled larger than its caption: 18px against
            // 13px.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // This has no initial text; code-behind fills it with the collected amount shown
            // beside Label3.
            this.lblcollect = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // lblcollect keeps an ID so code-behind can set its text. As a Label, that text is
            // kept in view state across postbacks.
            @__ctrl.ID = "lblcollect";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Green; font-size: 18px; font-weight: bold;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_cash() {
            // Builds the Cash radio, the first of the six payment modes in checCashDD.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_cash = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb_cash";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            // All six payment radios share GroupName same3. The browser allows one checked at a
            // time, and the server reads each one's Checked separately.
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "Cash";
            // Cash is the only radio checked at build time, so it is the default mode when nothing
            // else is picked.
            @__ctrl.Checked = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'cash\')");
            // On a postback, the posted group value decides which radio is Checked. If the user
            // picks Cheque, the group posts rb_cheque's value, so rb_cheque becomes checked and
            // rb_cash unchecked despite the default above.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_cheque() {
            // Builds the Cheque radio, second in the group and unchecked at start.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_cheque = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID also serves as the value the browser posts for the group when this radio is
            // picked, so it must be unique among the six.
            @__ctrl.ID = "rb_cheque";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            // Sharing GroupName with Cash is what makes the browser uncheck Cash when Cheque is
            // picked.
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "Cheque";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'cheque\')");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_dd() {
            // Builds the DD radio, third in the group and unchecked at start.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_dd = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb_dd";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "DD";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'dd\')");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_card() {
            // Builds the Card radio, fourth in the group.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_card = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb_card";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "Card";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'card\')");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_NEFT() {
            // Builds the NEFT radio, fifth in the group.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_NEFT = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb_NEFT";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "NEFT";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'card\')");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrb_Challan() {
            // Builds the Challan radio, last in the group.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.rb_Challan = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb_Challan";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("RepeatDirection", "Horizontal");
            @__ctrl.GroupName = "same3";
            @__ctrl.Text = "Challan";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "rb_ccdc_Onchange(\'card\')");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_remark() {
            // Builds the Remarks caption that precedes txt_remark.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.lbl_remark = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_remark";
            @__ctrl.Text = "Remarks";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_remark() {
            // Builds the free-text remarks box. No MaxLength is set, so unlike Txt_amt the box
            // does not cap its length.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.txt_remark = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // FilteredTextBoxExtenderrem targets this ID.
            @__ctrl.ID = "txt_remark";
            @__ctrl.CssClass = "textbox txtheight5";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtenderrem() {
            // Builds the keystroke filter for txt_remark. For example, typing "Paid, ref #12/A"
            // keeps everything but the comma and gives "Paid ref #12/A".
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.FilteredTextBoxExtenderrem = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtenderrem";
            // This must match txt_remark's ID, or the filter attaches to nothing.
            @__ctrl.TargetControlID = "txt_remark";
            // Custom together with letters and digits means only those characters plus ValidChars
            // can be typed into the remarks.
            @__ctrl.FilterType = ((global::AjaxControlToolkit.FilterTypes)((global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters)));
            // The extra characters allowed in remarks are space, slash, backslash, period,
            // underscore and !@$*()~#%^-+. Anything else, such as quotes, commas or angle
            // brackets, is blocked on the client only.
            @__ctrl.ValidChars = " /\\._!@$*()~#%^-+";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxttemprcpt() {
            // Builds the receipt-number box, the only box in checCashDD that starts hidden.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.txttemprcpt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // FilteredTextBoxExtender16 targets this ID.
            @__ctrl.ID = "txttemprcpt";
            @__ctrl.CssClass = "textbox txtheight5";
            // The receipt-number box starts hidden and unrendered. getTempReceiptNo and its filter
            // have no effect until code-behind makes it visible.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Receipt No");
            // The pixel Width renders as an inline width on the input.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "return getTempReceiptNo(this.value)");
            // getTempReceiptNo receives the box's current value on blur, and its return value
            // becomes the blur handler's result.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender16() {
            // Builds the keystroke filter for txttemprcpt.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender16 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender16";
            @__ctrl.TargetControlID = "txttemprcpt";
            // The flag set is the same as the remarks filter, but ValidChars is narrower. Typing
            // R/12.A keeps every key, while typing R-12 drops the minus and gives R12.
            @__ctrl.FilterType = ((global::AjaxControlToolkit.FilterTypes)((global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters)));
            // Receipt numbers allow letters, digits, space, period and slash only.
            @__ctrl.ValidChars = " . /";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblrcptalert() {
            // Builds an alert label with no text and no style. It renders as an empty element
            // until code-behind gives it text.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.lblrcptalert = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblrcptalert";
            return @__ctrl;
        }
        
        /// <summary>
        /// This cell holds every payment radio, the remarks and the receipt number. It starts with
        /// Visible false, so none of them render or post until code-behind shows the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlchecCashDD() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.checCashDD = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "checCashDD";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1744 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // Radios are added in the order cash, cheque, DD, card, NEFT, challan, which is their
            // left-to-right order on screen.
            System.Web.UI.WebControls.RadioButton __ctrl1 = this.__BuildControlrb_cash();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                            "));
            
            #line 1747 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.RadioButton __ctrl2 = this.__BuildControlrb_cheque();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1748 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.RadioButton __ctrl3 = this.__BuildControlrb_dd();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                            "));
            
            #line 1750 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.RadioButton __ctrl4 = this.__BuildControlrb_card();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1751 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.RadioButton __ctrl5 = this.__BuildControlrb_NEFT();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                     "));
            
            #line 1752 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.RadioButton __ctrl6 = this.__BuildControlrb_Challan();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);
            // The two non-breaking spaces in this literal put a gap between the last radio and the
            // Remarks caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                            &nbsp;&nbsp;\r\n                                                            "));
            
            #line 1756 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The Remarks caption and box follow the radios, and each box is trailed immediately
            // by its filter.
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllbl_remark();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1757 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxt_remark();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1758 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // Each filter extender is added right after the box it targets, in the same cell, so
            // the ID it names is in its naming container.
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl9 = this.__BuildControlFilteredTextBoxExtenderrem();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1759 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxttemprcpt();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1760 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl11 = this.__BuildControlFilteredTextBoxExtender16();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            #line 1761 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // The alert label ends the cell, after the receipt box and its filter.
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblrcptalert();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            // The cell returns with twenty-five children: twelve controls and thirteen whitespace
            // literals.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblfyear() {
            // Builds the FinanceYear caption.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.lblfyear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfyear";
            // Visible false keeps the caption out of the markup. The field lets code-behind turn
            // it on.
            @__ctrl.Visible = false;
            @__ctrl.Text = "FinanceYear";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The finance-year box only displays the selection. It is ReadOnly, so as with txt_sem the
        /// server ignores posted text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtfyear() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.txtfyear = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl is set to this page, as for txt_sem.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // PopupControlExtender4 names this ID as its target.
            @__ctrl.ID = "txtfyear";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 20px; width: 180px;");
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145, System.Web.UI.WebControls.UnitType.Pixel);
            // --Select-- is the text shown until code-behind writes the chosen years.
            @__ctrl.Text = "--Select--";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkfyear() {
            // Builds the Select All box at the top of the finance-year popup.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.chkfyear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkfyear";
            @__ctrl.Text = "Select All";
            // This one posts back and runs chkfyear_changed on the server.
            @__ctrl.AutoPostBack = true;
            // As with cb_sem, the handler is wired on every build. CheckedChanged fires only when
            // the posted checked state differs from the one saved at the previous render.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkfyear_changed);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchklsfyear() {
            // Builds the finance-year list. No items are added here, so it starts empty.
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.chklsfyear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklsfyear";
            // Each year tick posts back and runs chklsfyear_selected, so the server can refresh
            // the box text and dependent data.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklsfyear_selected);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPfyear() {
            // Builds the finance-year popup body, with Select All above the year list.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.Pfyear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // PopupControlExtender4 names this ID as its popup.
            @__ctrl.ID = "Pfyear";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(178, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            #line 2271 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            // Select All is added before the year list, so it renders above the years, as in
            // panel_sem.
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlchkfyear();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            #line 2274 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBoxList __ctrl2 = this.__BuildControlchklsfyear();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            // The panel returns with five children, two controls and three literals, in the same
            // shape as panel_sem.
            return @__ctrl;
        }
        
        /// <summary>
        /// Targets txtfyear and shows Pfyear below it. The two ID strings must match those
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender4() {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            
            #line 1 "..\..\Academic\Finance\financemod_newchallanreceiptother.aspx"
            this.PopupControlExtender4 = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl points at this page, as for the semester extender.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender4";
            @__ctrl.TargetControlID = "txtfyear";
            @__ctrl.PopupControlID = "Pfyear";
            // Bottom drops Pfyear directly under txtfyear, as popupce_sem does for the semester
            // box.
            @__ctrl.Position = global::AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
