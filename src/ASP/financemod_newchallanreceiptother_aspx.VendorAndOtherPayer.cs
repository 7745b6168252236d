/*
 * Builds part of the server control tree for a receipt entry page: a hidden table for a single
 * vendor payer, a hidden table for another kind of payer, a hidden block for multiple receipts,
 * and the "Total" and "Paid" labels with the total amount box. Each build method creates one
 * control, stores it in the page field of the same name, applies the page's style sheet skin, sets
 * its ID and markup properties, wires any event handler and returns it. Container builders call
 * their child builders and append the results with IParserAccessor.AddParsedSubObject, mixed with
 * literal markup; the order of those calls is the render order. The contents of each UpdatePanel
 * are built only when the panel instantiates its template, through a CompiledTemplateBuilder that
 * wraps the matching build method. Server code shares state with the page only through the fields
 * assigned here, which is how event handlers later reach these controls.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    #line 1 "/financemod/newchallanreceiptother.aspx"
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        #line 491 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Creates the popup extender that, in the browser, shows panel6 just below the
        /// txtSem_vendor text box when that box is activated. It is built from inside the
        /// UpdatePanel10 content template (see __BuildControl__control32), so it is created only
        /// when that template runs and not while the rest of the page is assembled. Returns the
        /// configured extender; the same object is also kept in the PopupControlExtender10 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender10() {
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.PopupControlExtender PopupControlExtender10;
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender10 = new AjaxControlToolkit.PopupControlExtender();
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // The field is assigned before any property is set, so server code that reads
            // PopupControlExtender10 always gets this same instance; if the assignment were
            // dropped the field would stay null and any server-side use of it would throw.
            this.PopupControlExtender10 = PopupControlExtender10;
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // Makes this page the template that contains the extender, as is also done for the
            // other controls built for template content in this class, such as txtSem_other,
            // panel7 and PopupControlExtender11.
            PopupControlExtender10.TemplateControl = this;
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // The skin is applied before any explicit value, so the ID, target and position set
            // below override whatever the style sheet skin supplies; moving this call after them
            // would let the skin overwrite those values.
            PopupControlExtender10.ApplyStyleSheetSkin(this.Page);
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender10.ID = "PopupControlExtender10";
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // Both the target and the popup are named by plain control IDs, which the extender
            // resolves by ID lookup at run time. Renaming txtSem_vendor or panel6 without changing
            // these strings compiles cleanly but leaves the popup without a target.
            PopupControlExtender10.TargetControlID = "txtSem_vendor";
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender10.PopupControlID = "panel6";
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // Bottom anchors panel6 directly beneath the text box rather than beside or above it.
            PopupControlExtender10.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return PopupControlExtender10;
        }
        
        #line 482 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Template build method for UpdatePanel10. The CompiledTemplateBuilder calls it with the
        /// panel's content container as __ctrl, and it fills that container with txtSem_vendor,
        /// panel6 and PopupControlExtender10, in that order, separated by whitespace literals. The
        /// fields for those three controls are set only when this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor so they enter the container's Controls
            // collection just as parsed markup would; each call appends, so the order of these
            // calls is the order the HTML is written.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 483 "/financemod/newchallanreceiptother.aspx"
            // Whitespace literals only copy the line breaks and indentation of the markup into the
            // HTML; removing them changes the page source but not the layout or any behavior.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 484 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line 484 "/financemod/newchallanreceiptother.aspx"
            // The text box builder also stores the control in the txtSem_vendor field, which
            // PopupControlExtender10 names as its target; it is appended first so the box renders
            // ahead of its popup panel.
            __ctrl1 = this.__BuildControltxtSem_vendor();
            
            #line 484 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 484 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 485 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Panel __ctrl2;
            
            #line 485 "/financemod/newchallanreceiptother.aspx"
            // panel6 is the popup content; it is rendered into the page here and then shown or
            // hidden on the client by the extender added below.
            __ctrl2 = this.__BuildControlpanel6();
            
            #line 485 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 485 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.PopupControlExtender __ctrl3;
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // The extender is appended after the box and panel, but it finds both by ID, so its
            // position in this list is not what links it to them.
            __ctrl3 = this.__BuildControlPopupControlExtender10();
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        #line 481 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds UpdatePanel10, whose content is produced on demand by __BuildControl__control32
        /// through the CompiledTemplateBuilder wrapper. The panel starts hidden, so the semester
        /// text box, its popup panel and the extender reach the browser only after server code sets
        /// Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel10() {
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.UpdatePanel UpdatePanel10;
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            UpdatePanel10 = new System.Web.UI.UpdatePanel();
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            this.UpdatePanel10 = UpdatePanel10;
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            // The builder delegate defers creation of the children until the panel instantiates
            // its template; the template is assigned here, while the panel is being built, before
            // the panel is added to the page.
            UpdatePanel10.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            UpdatePanel10.ID = "UpdatePanel10";
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            // A hidden server control renders no markup at all, not even an empty element, so
            // client script alone cannot reveal this panel; only a postback that sets Visible to
            // true can.
            UpdatePanel10.Visible = false;
            return UpdatePanel10;
        }
        
        #line 495 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Go" button of the vendor section. A click posts the form back and runs
        /// btnGO_vendor_Click on the server; that handler must exist on this page class or its base
        /// with the standard (object, EventArgs) signature for this wiring to compile.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnGO_vendor() {
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button btnGO_vendor;
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            btnGO_vendor = new System.Web.UI.WebControls.Button();
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            this.btnGO_vendor = btnGO_vendor;
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            btnGO_vendor.ApplyStyleSheetSkin(this.Page);
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            btnGO_vendor.ID = "btnGO_vendor";
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            // The button shows the word "Go"; the CssClass below controls its appearance through
            // the page style sheets.
            btnGO_vendor.Text = "Go";
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            btnGO_vendor.CssClass = "textbox btn1 textbox1";
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            // The handler is attached to this instance only; a new button built on each request
            // gets the same wiring, which is what lets the click event be raised after postback.
            btnGO_vendor.Click += new System.EventHandler(this.btnGO_vendor_Click);
            return btnGO_vendor;
        }
        
        #line 470 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the only server-side cell in the second row of the vendor table. Its literals
        /// contain closing and opening td tags, so in the browser this one HtmlTableCell becomes
        /// several cells while the server sees just one entry in the row's Cells collection. In
        /// order it holds a stored markup literal, txtDept_vendor, ddlSem_vendor, UpdatePanel10,
        /// btnGO_vendor and a closing stored literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            
            #line 470 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 470 "/financemod/newchallanreceiptother.aspx"
            // The tag name is passed as "td" because HtmlTableCell can also render as a header
            // cell.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 471 "/financemod/newchallanreceiptother.aspx"
            // This markup is not kept as a string in code; CreateResourceBasedLiteralControl reads
            // a block of static markup from the page's resource data using the given arguments and
            // wraps it in a literal control.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2003, 303, true));
            
            #line 478 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line 478 "/financemod/newchallanreceiptother.aspx"
            // txtDept_vendor is built by its own builder, which also sets the page field; only its
            // placement in this cell is decided here.
            __ctrl1 = this.__BuildControltxtDept_vendor();
            
            #line 478 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 478 "/financemod/newchallanreceiptother.aspx"
            // This literal ends the current browser cell and opens the next one, which is how the
            // drop-down and the update panel end up in a cell separate from the text box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2;
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            // ddlSem_vendor and UpdatePanel10 share one browser cell; the drop-down is written
            // first, then the panel, which renders nothing while hidden.
            __ctrl2 = this.__BuildControlddlSem_vendor();
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 481 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.UpdatePanel __ctrl3;
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // The update panel is appended like any other child; its own content template runs
            // when the panel instantiates it, not here.
            __ctrl3 = this.__BuildControlUpdatePanel10();
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 491 "/financemod/newchallanreceiptother.aspx"
            // Another closing-and-opening td pair, so the Go button renders in a browser cell of
            // its own.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            
            #line 492 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button __ctrl4;
            
            #line 492 "/financemod/newchallanreceiptother.aspx"
            __ctrl4 = this.__BuildControlbtnGO_vendor();
            
            #line 492 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 495 "/financemod/newchallanreceiptother.aspx"
            // The trailing stored literal closes the markup opened by the literals above; without
            // it the HTML table structure of the row would be left open.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2306, 290, true));
            return __ctrl;
        }
        
        #line 469 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Fills the Cells collection of the row built by __BuildControl__control29 with exactly
        /// one cell, the one produced by __BuildControl__control31. It receives the collection
        /// rather than the row, so it can only add cells and never touches row properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 470 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line 470 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control31();
            
            #line 470 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        #line 468 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the second row of rcptSngleVendor. The row gets no ID and is not stored in any
        /// field, so server code can reach it only through the table's Rows collection or from one
        /// of its child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control29() {
            
            #line 468 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 468 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 469 "/financemod/newchallanreceiptother.aspx"
            // Cells are added after the row object exists and before it is returned, so the caller
            // always receives a complete row.
            this.__BuildControl__control30(__ctrl.Cells);
            return __ctrl;
        }
        
        #line 499 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a cell that contains a single stored markup literal and no server controls, so
        /// nothing in it can be changed from server code short of replacing its Controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            
            #line 499 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 499 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 500 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2596, 278, true));
            return __ctrl;
        }
        
        #line 498 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Fills the Cells collection of the third vendor row with the single literal-only cell
        /// from __BuildControl__control35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 499 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line 499 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control35();
            
            #line 499 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        #line 497 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the third row of rcptSngleVendor; like the second row it has no ID and is not
        /// stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            
            #line 497 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 497 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 498 "/financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control34(__ctrl.Cells);
            return __ctrl;
        }
        
        #line 464 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Adds the three rows of rcptSngleVendor in display order: the row built by
        /// __BuildControl__control26, the row holding the department, semester and Go controls, and
        /// the literal-only row. Reordering these calls reorders the rows on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            
            #line 465 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            
            #line 465 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control26();
            
            #line 465 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 467 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            
            #line 467 "/financemod/newchallanreceiptother.aspx"
            __ctrl2 = this.__BuildControl__control29();
            
            #line 467 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 497 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            
            #line 497 "/financemod/newchallanreceiptother.aspx"
            __ctrl3 = this.__BuildControl__control33();
            
            #line 497 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl3);
        }
        
        #line 463 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the table used for a single vendor payer and stores it in the rcptSngleVendor
        /// field. The table starts hidden, so none of its rows render until server code sets
        /// Visible to true; its child controls are still created and their fields set, so server
        /// code can fill them before the table is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlrcptSngleVendor() {
            
            #line 463 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTable rcptSngleVendor;
            
            #line 463 "/financemod/newchallanreceiptother.aspx"
            rcptSngleVendor = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line 463 "/financemod/newchallanreceiptother.aspx"
            this.rcptSngleVendor = rcptSngleVendor;
            
            #line 463 "/financemod/newchallanreceiptother.aspx"
            rcptSngleVendor.ID = "rcptSngleVendor";
            
            #line 463 "/financemod/newchallanreceiptother.aspx"
            // Hidden here so the vendor section is absent from the first render; showing it is
            // left to server code, which switches it on by setting Visible.
            rcptSngleVendor.Visible = false;
            
            #line 464 "/financemod/newchallanreceiptother.aspx"
            // Rows are added after ID and Visible are set; visibility is checked when the page
            // renders, so this order has no effect on the output.
            this.__BuildControl__control25(rcptSngleVendor.Rows);
            return rcptSngleVendor;
        }
        
        #line 536 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the first input of the "other" payer section, shown with the placeholder "Name".
        /// AutoPostBack makes the browser post the page back when the box loses focus with changed
        /// text, which runs txtroll_other_Changed; AutoCompleteExtender12 also attaches type-ahead
        /// suggestions to this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtroll_other() {
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtroll_other;
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            txtroll_other = new System.Web.UI.WebControls.TextBox();
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            this.txtroll_other = txtroll_other;
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            txtroll_other.ApplyStyleSheetSkin(this.Page);
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            txtroll_other.ID = "txtroll_other";
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtroll_other)).SetAttribute("placeholder", "Name");
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            // The doubled space in the class string is harmless; the browser splits class names on
            // any whitespace.
            txtroll_other.CssClass = "textbox  txtheight2";
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            // Without AutoPostBack, TextChanged would still be raised, but only on a later
            // postback caused by some other control.
            txtroll_other.AutoPostBack = true;
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            // The handler is raised on a postback when the posted text differs from the text the
            // box last rendered; retyping the same text raises nothing.
            txtroll_other.TextChanged += new System.EventHandler(this.txtroll_other_Changed);
            return txtroll_other;
        }
        
        #line 543 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the type-ahead list for txtroll_other. As the user types, the browser calls the
        /// page method GetOthername with the current text and a count of 10, and shows the returned
        /// strings under the box using the three list style classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender12() {
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender12;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12 = new AjaxControlToolkit.AutoCompleteExtender();
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            this.AutoCompleteExtender12 = AutoCompleteExtender12;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.ApplyStyleSheetSkin(this.Page);
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.ID = "AutoCompleteExtender12";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // An empty delimiter list makes the whole box content a single prefix, so typing a
            // comma or semicolon does not start a new lookup for a second entry.
            AutoCompleteExtender12.DelimiterCharacters = "";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.Enabled = true;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // With ServicePath empty the call goes to the current page, so GetOthername must be a
            // static page method marked as a web method on this page class or its base, taking the
            // prefix text and count.
            AutoCompleteExtender12.ServiceMethod = "GetOthername";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // A minimum prefix length of 0 lets a request go out even when the box holds no text.
            // For example, typing "R" sends prefix "R" with count 10, and clearing the box can
            // still send an empty prefix.
            AutoCompleteExtender12.MinimumPrefixLength = 0;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // CompletionInterval is in milliseconds: the request is sent 100 ms after typing
            // pauses, so fast typing sends fewer requests than keystrokes.
            AutoCompleteExtender12.CompletionInterval = 100;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // With caching off, every prefix is sent to the server again even if it was asked
            // before, so results always come from a fresh call.
            AutoCompleteExtender12.EnableCaching = false;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // This value is passed as the count argument to GetOthername; whether at most ten
            // items come back depends on that method honoring it.
            AutoCompleteExtender12.CompletionSetCount = 10;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.ServicePath = "";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.TargetControlID = "txtroll_other";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.CompletionListCssClass = "autocomplete_completionListElement";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AutoCompleteExtender12.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // The three style classes style the list, the highlighted item and ordinary items
            // respectively; they are plain class names that must exist in the page style sheets.
            AutoCompleteExtender12.CompletionListItemCssClass = "panelbackground";
            return AutoCompleteExtender12;
        }
        
        #line 542 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Company Name" box of the other payer section. It has no AutoPostBack and no
        /// event handler, so its text reaches the server only with a postback raised by some other
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtname_other() {
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtname_other;
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            txtname_other = new System.Web.UI.WebControls.TextBox();
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            this.txtname_other = txtname_other;
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            txtname_other.ApplyStyleSheetSkin(this.Page);
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            txtname_other.ID = "txtname_other";
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtname_other)).SetAttribute("placeholder", "Company Name");
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            // Same textbox class as the neighboring inputs, so the row keeps one height.
            txtname_other.CssClass = "textbox txtheight2";
            return txtname_other;
        }
        
        #line 546 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Mobile" box of the other payer section. No filter extender is attached here,
        /// so any characters may be typed and any length is accepted on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_otherMobile() {
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txt_otherMobile;
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            txt_otherMobile = new System.Web.UI.WebControls.TextBox();
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            this.txt_otherMobile = txt_otherMobile;
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            txt_otherMobile.ApplyStyleSheetSkin(this.Page);
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            txt_otherMobile.ID = "txt_otherMobile";
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_otherMobile)).SetAttribute("placeholder", "Mobile");
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            txt_otherMobile.CssClass = "textbox txtheight2";
            return txt_otherMobile;
        }
        
        #line 533 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the cell of the first row of rcptSngleOthers, holding txtroll_other,
        /// AutoCompleteExtender12, txtname_other and txt_otherMobile in that order. Unlike the
        /// vendor cells, its literals carry only whitespace, so it renders as a single browser
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            
            #line 533 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 533 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 534 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            // txtroll_other is the autocomplete target, so it must be part of the page for the
            // extender below to find it by ID.
            __ctrl1 = this.__BuildControltxtroll_other();
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 536 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.AutoCompleteExtender __ctrl2;
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            // The extender sits between the two text boxes in the list, but it serves
            // txtroll_other because of its TargetControlID, not because of where it is appended.
            __ctrl2 = this.__BuildControlAutoCompleteExtender12();
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 543 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl3;
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            // The company name box follows the extender; the extender writes no visible markup of
            // its own, so the two boxes appear side by side.
            __ctrl3 = this.__BuildControltxtname_other();
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 542 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl4;
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            __ctrl4 = this.__BuildControltxt_otherMobile();
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 546 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return __ctrl;
        }
        
        #line 532 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Fills the Cells collection of the first other-payer row with the single cell from
        /// __BuildControl__control39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 533 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line 533 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control39();
            
            #line 533 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        #line 531 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the first row of rcptSngleOthers; it has no ID and is not stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
            
            #line 531 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 531 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 532 "/financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control38(__ctrl.Cells);
            return __ctrl;
        }
        
        #line 552 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Address 1" box of the other payer section, a plain text box with no postback
        /// or filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdd1_Other() {
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtAdd1_Other;
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            txtAdd1_Other = new System.Web.UI.WebControls.TextBox();
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            this.txtAdd1_Other = txtAdd1_Other;
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            txtAdd1_Other.ApplyStyleSheetSkin(this.Page);
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            txtAdd1_Other.ID = "txtAdd1_Other";
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtAdd1_Other)).SetAttribute("placeholder", "Address 1");
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            txtAdd1_Other.CssClass = "textbox txtheight2";
            return txtAdd1_Other;
        }
        
        #line 553 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Address 2" box, configured the same way as the first address box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdd2_Other() {
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtAdd2_Other;
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            txtAdd2_Other = new System.Web.UI.WebControls.TextBox();
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            this.txtAdd2_Other = txtAdd2_Other;
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            txtAdd2_Other.ApplyStyleSheetSkin(this.Page);
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            txtAdd2_Other.ID = "txtAdd2_Other";
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtAdd2_Other)).SetAttribute("placeholder", "Address 2");
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            txtAdd2_Other.CssClass = "textbox txtheight2";
            return txtAdd2_Other;
        }
        
        #line 554 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a drop-down for the other payer section that starts hidden but posts back on
        /// every selection change, running ddlSem_other_OnSelectedIndexChanged. Because a hidden
        /// control renders nothing, that event can fire only after server code makes the list
        /// visible and the user changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSem_other() {
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.DropDownList ddlSem_other;
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            ddlSem_other = new System.Web.UI.WebControls.DropDownList();
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            this.ddlSem_other = ddlSem_other;
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            ddlSem_other.ApplyStyleSheetSkin(this.Page);
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            ddlSem_other.ID = "ddlSem_other";
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            ddlSem_other.CssClass = "textbox  ddlheight2";
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            // AutoPostBack is set here even though the list starts hidden, so it takes effect as
            // soon as server code shows it.
            ddlSem_other.AutoPostBack = true;
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            ddlSem_other.Visible = false;
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            // The handler runs during postback processing when the posted selection differs from
            // the one last rendered.
            ddlSem_other.SelectedIndexChanged += new System.EventHandler(this.ddlSem_other_OnSelectedIndexChanged);
            return ddlSem_other;
        }
        
        #line 567 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the read-only "Semester/Year" box that PopupControlExtender11 uses as its target.
        /// It is built inside the UpdatePanel11 template, so it exists only once that template has
        /// been instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSem_other() {
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtSem_other;
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            txtSem_other = new System.Web.UI.WebControls.TextBox();
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            this.txtSem_other = txtSem_other;
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            // This page is set as the containing template because the box is created by a template
            // build method rather than directly by the page tree.
            txtSem_other.TemplateControl = this;
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            txtSem_other.ApplyStyleSheetSkin(this.Page);
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            txtSem_other.ID = "txtSem_other";
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            txtSem_other.CssClass = "textbox txtheight2";
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            // ReadOnly renders the readonly attribute, so the user cannot type here; the box only
            // acts as the anchor the user clicks to open panel7.
            txtSem_other.ReadOnly = true;
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtSem_other)).SetAttribute("placeholder", "Semester/Year");
            return txtSem_other;
        }
        
        #line 562 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Select All" check box inside panel7. Each change posts back and runs
        /// cbSem_other_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbSem_other() {
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBox cbSem_other;
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            cbSem_other = new System.Web.UI.WebControls.CheckBox();
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            this.cbSem_other = cbSem_other;
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            cbSem_other.ApplyStyleSheetSkin(this.Page);
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            cbSem_other.ID = "cbSem_other";
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            // The check box is fixed at 100 pixels wide, which keeps the "Select All" text on one
            // line inside the popup panel.
            cbSem_other.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            cbSem_other.Text = "Select All";
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            cbSem_other.AutoPostBack = true;
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            // Wired after AutoPostBack so that a tick or untick both posts back and raises this
            // handler in the same request.
            cbSem_other.CheckedChanged += new System.EventHandler(this.cbSem_other_CheckedChanged);
            return cbSem_other;
        }
        
        #line 563 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the list of check boxes shown in panel7. No items are added here, so the list
        /// renders empty unless server code fills it; each tick posts back and runs
        /// cblSem_other_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcblSem_other() {
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBoxList cblSem_other;
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            cblSem_other = new System.Web.UI.WebControls.CheckBoxList();
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            this.cblSem_other = cblSem_other;
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            cblSem_other.ApplyStyleSheetSkin(this.Page);
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            cblSem_other.ID = "cblSem_other";
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            // With AutoPostBack every single tick causes a postback, so selecting five items means
            // five round trips.
            cblSem_other.AutoPostBack = true;
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            cblSem_other.SelectedIndexChanged += new System.EventHandler(this.cblSem_other_SelectedIndexChanged);
            return cblSem_other;
        }
        
        #line 564 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds panel7, the popup content for txtSem_other, with cbSem_other above cblSem_other.
        /// The multxtpanel class supplies its look; the panel is shown and hidden on the client by
        /// PopupControlExtender11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanel7() {
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Panel panel7;
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            panel7 = new System.Web.UI.WebControls.Panel();
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            this.panel7 = panel7;
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            // This page is set as the containing template because panel7 is created inside the
            // UpdatePanel11 template.
            panel7.TemplateControl = this;
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            panel7.ApplyStyleSheetSkin(this.Page);
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            panel7.ID = "panel7";
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            panel7.CssClass = "multxtpanel";
            // The panel's children are appended through the parser interface, so they enter its
            // Controls collection in the order written below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(panel7));
            
            #line 561 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            // The "Select All" box goes first so it sits at the top of the popup above the list it
            // relates to.
            __ctrl = this.__BuildControlcbSem_other();
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl);
            
            #line 562 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                        "));
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.CheckBoxList __ctrl1;
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            // The check box list is appended after the select-all box and before the closing
            // whitespace literal.
            __ctrl1 = this.__BuildControlcblSem_other();
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 563 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            return panel7;
        }
        
        #line 568 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Creates the popup extender that shows panel7 below txtSem_other. Like
        /// PopupControlExtender10 it is built inside an update panel template and stored in its own
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender11() {
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.PopupControlExtender PopupControlExtender11;
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender11 = new AjaxControlToolkit.PopupControlExtender();
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            this.PopupControlExtender11 = PopupControlExtender11;
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender11.TemplateControl = this;
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender11.ApplyStyleSheetSkin(this.Page);
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender11.ID = "PopupControlExtender11";
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            // As for the vendor popup, target and popup are named by ID strings, so renaming
            // txtSem_other or panel7 requires changing these values too.
            PopupControlExtender11.TargetControlID = "txtSem_other";
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            PopupControlExtender11.PopupControlID = "panel7";
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            // Bottom places panel7 directly under the semester box.
            PopupControlExtender11.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return PopupControlExtender11;
        }
        
        #line 559 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Template build method for UpdatePanel11. It fills the panel's content container with
        /// txtSem_other, panel7 and PopupControlExtender11, in that order, separated by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 560 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            // The read-only box comes first so the popup panel renders after its anchor.
            __ctrl1 = this.__BuildControltxtSem_other();
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 567 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Panel __ctrl2;
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            // panel7 and its check boxes are created here, so their fields are set only when this
            // template runs.
            __ctrl2 = this.__BuildControlpanel7();
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 564 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.PopupControlExtender __ctrl3;
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            // The extender is appended last; it links to the box and panel by ID.
            __ctrl3 = this.__BuildControlPopupControlExtender11();
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        #line 558 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds UpdatePanel11, whose content comes from __BuildControl__control43 through
        /// CompiledTemplateBuilder. It starts hidden, so the semester box and its popup reach the
        /// browser only after server code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel11() {
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.UpdatePanel UpdatePanel11;
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            UpdatePanel11 = new System.Web.UI.UpdatePanel();
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            this.UpdatePanel11 = UpdatePanel11;
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            // Assigning the template during construction is what lets the panel create its
            // children when it instantiates that template; without it the panel would render
            // empty.
            UpdatePanel11.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43));
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            UpdatePanel11.ID = "UpdatePanel11";
            
            #line 558 "/financemod/newchallanreceiptother.aspx"
            // Hidden at first, like UpdatePanel10 in the vendor section.
            UpdatePanel11.Visible = false;
            return UpdatePanel11;
        }
        
        #line 572 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Go" button of the other payer section. A click posts back and runs
        /// btnGO_other_Click, which must exist on this page class or its base.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnGO_other() {
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button btnGO_other;
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            btnGO_other = new System.Web.UI.WebControls.Button();
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            this.btnGO_other = btnGO_other;
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            btnGO_other.ApplyStyleSheetSkin(this.Page);
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            btnGO_other.ID = "btnGO_other";
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            btnGO_other.Text = "Go";
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            btnGO_other.CssClass = "textbox btn1 textbox1";
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            // Same wiring pattern as btnGO_vendor, but with a separate handler, so each section's
            // button runs its own code.
            btnGO_other.Click += new System.EventHandler(this.btnGO_other_Click);
            return btnGO_other;
        }
        
        #line 550 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the only server-side cell of the second other-payer row. Its literals close and
        /// reopen td tags, so in the browser it becomes several cells: one with a stored literal
        /// and txtAdd1_Other, one with txtAdd2_Other, one with ddlSem_other and UpdatePanel11, and
        /// one with btnGO_other followed by a closing stored literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            
            #line 550 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 550 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 551 "/financemod/newchallanreceiptother.aspx"
            // Static leading markup for the cell is read from the page's resource data rather than
            // held as a string here.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2874, 303, true));
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControltxtAdd1_Other();
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 552 "/financemod/newchallanreceiptother.aspx"
            // Closes the cell holding the first address box and opens the one for the second.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2;
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            __ctrl2 = this.__BuildControltxtAdd2_Other();
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 553 "/financemod/newchallanreceiptother.aspx"
            // Closes the second address cell and opens the one that holds the semester controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl3;
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            __ctrl3 = this.__BuildControlddlSem_other();
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            // The hidden drop-down and the hidden update panel share one browser cell; while both
            // are hidden that cell renders empty.
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 554 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.UpdatePanel __ctrl4;
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            __ctrl4 = this.__BuildControlUpdatePanel11();
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 568 "/financemod/newchallanreceiptother.aspx"
            // Opens the last browser cell of the row, which holds the Go button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            "));
            
            #line 569 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button __ctrl5;
            
            #line 569 "/financemod/newchallanreceiptother.aspx"
            __ctrl5 = this.__BuildControlbtnGO_other();
            
            #line 569 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 572 "/financemod/newchallanreceiptother.aspx"
            // The trailing stored literal closes the markup opened by the literals above; dropping
            // it would leave the row's HTML unbalanced.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3177, 290, true));
            return __ctrl;
        }
        
        #line 549 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Fills the Cells collection of the second other-payer row with the single cell from
        /// __BuildControl__control42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 550 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line 550 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control42();
            
            #line 550 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        #line 548 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the second row of rcptSngleOthers; it has no ID and no field refers to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control40() {
            
            #line 548 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 548 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 549 "/financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control41(__ctrl.Cells);
            return __ctrl;
        }
        
        #line 576 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a cell containing only one stored markup literal and no server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            
            #line 576 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 576 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 577 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3467, 278, true));
            return __ctrl;
        }
        
        #line 575 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Fills the Cells collection of the third other-payer row with the single literal-only
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 576 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            #line 576 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control46();
            
            #line 576 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        #line 574 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the third row of rcptSngleOthers, which holds only static markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control44() {
            
            #line 574 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 574 "/financemod/newchallanreceiptother.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 575 "/financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control45(__ctrl.Cells);
            return __ctrl;
        }
        
        #line 528 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Adds the three rows of rcptSngleOthers in display order: the name, company and mobile
        /// row, then the address, semester and Go row, then the literal-only row. Reordering these
        /// calls reorders the rows on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            
            #line 531 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            
            #line 531 "/financemod/newchallanreceiptother.aspx"
            __ctrl1 = this.__BuildControl__control37();
            
            #line 531 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 548 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            
            #line 548 "/financemod/newchallanreceiptother.aspx"
            __ctrl2 = this.__BuildControl__control40();
            
            #line 548 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 574 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            
            #line 574 "/financemod/newchallanreceiptother.aspx"
            __ctrl3 = this.__BuildControl__control44();
            
            #line 574 "/financemod/newchallanreceiptother.aspx"
            __ctrl.Add(__ctrl3);
        }
        
        #line 527 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the hidden table for a single "other" payer and stores it in the rcptSngleOthers
        /// field. It mirrors the vendor table: three rows, hidden until server code sets Visible to
        /// true, with all child controls created and their fields set regardless of visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlrcptSngleOthers() {
            
            #line 527 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlTable rcptSngleOthers;
            
            #line 527 "/financemod/newchallanreceiptother.aspx"
            rcptSngleOthers = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line 527 "/financemod/newchallanreceiptother.aspx"
            this.rcptSngleOthers = rcptSngleOthers;
            
            #line 527 "/financemod/newchallanreceiptother.aspx"
            rcptSngleOthers.ID = "rcptSngleOthers";
            
            #line 527 "/financemod/newchallanreceiptother.aspx"
            // Hidden at first so only the section chosen by server code is shown.
            rcptSngleOthers.Visible = false;
            
            #line 528 "/financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control36(rcptSngleOthers.Rows);
            return rcptSngleOthers;
        }
        
        #line 682 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a right-aligned text box limited to eight characters, paired with
        /// FilteredTextBoxExtender2 for digits-only input. For example "12345678" fits, a ninth
        /// digit is refused by the browser's length limit, and a letter typed into the box is
        /// blocked by the filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_tostudentsrcpt() {
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txt_tostudentsrcpt;
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            txt_tostudentsrcpt = new System.Web.UI.WebControls.TextBox();
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            this.txt_tostudentsrcpt = txt_tostudentsrcpt;
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            txt_tostudentsrcpt.ApplyStyleSheetSkin(this.Page);
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            txt_tostudentsrcpt.ID = "txt_tostudentsrcpt";
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            txt_tostudentsrcpt.CssClass = "textbox txtheight";
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            // MaxLength is written out as the input's maxlength attribute, so the limit is applied
            // by the browser; this code does not check the posted value's length again on the
            // server.
            txt_tostudentsrcpt.MaxLength = 8;
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_tostudentsrcpt)).SetAttribute("Style", "text-align: right;");
            return txt_tostudentsrcpt;
        }
        
        #line 683 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the filter that lets only digit keys into txt_tostudentsrcpt. The filtering runs
        /// in the browser, so a value posted by other means is not re-checked here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender2() {
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender2;
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            FilteredTextBoxExtender2 = new AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            this.FilteredTextBoxExtender2 = FilteredTextBoxExtender2;
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            FilteredTextBoxExtender2.ApplyStyleSheetSkin(this.Page);
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            FilteredTextBoxExtender2.ID = "FilteredTextBoxExtender2";
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            FilteredTextBoxExtender2.TargetControlID = "txt_tostudentsrcpt";
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            // Numbers admits only the digits 0 to 9, so a decimal point or minus sign cannot be
            // typed into the target box.
            FilteredTextBoxExtender2.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            return FilteredTextBoxExtender2;
        }
        
        #line 687 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a small button labelled "?" beside the digits box; a click posts back and runs
        /// btn_roll_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnrcptRoll() {
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button btnrcptRoll;
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll = new System.Web.UI.WebControls.Button();
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            this.btnrcptRoll = btnrcptRoll;
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll.ApplyStyleSheetSkin(this.Page);
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll.ID = "btnrcptRoll";
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll.CssClass = "textbox btn1 textbox1";
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll.Text = "?";
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            btnrcptRoll.Click += new System.EventHandler(this.btn_roll_Click);
            return btnrcptRoll;
        }
        
        #line 688 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a "Search" button that starts hidden and runs btn_search_Click when clicked.
        /// Since hidden controls render nothing, it cannot be clicked until server code sets
        /// Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button Button2;
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2 = new System.Web.UI.WebControls.Button();
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            this.Button2 = Button2;
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.ApplyStyleSheetSkin(this.Page);
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.ID = "Button2";
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.Visible = false;
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.Text = "Search";
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.CssClass = "textbox btn2";
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            Button2.Click += new System.EventHandler(this.btn_search_Click);
            return Button2;
        }
        
        #line 689 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a drop-down that posts back on each selection change and runs
        /// ddl_semrcpt_IndexChange. No items are added here, so it renders empty unless server code
        /// fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_semrcpt() {
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.DropDownList ddl_semrcpt;
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt = new System.Web.UI.WebControls.DropDownList();
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            this.ddl_semrcpt = ddl_semrcpt;
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt.ApplyStyleSheetSkin(this.Page);
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt.ID = "ddl_semrcpt";
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt.CssClass = "textbox  ddlheight1";
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt.AutoPostBack = true;
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            ddl_semrcpt.SelectedIndexChanged += new System.EventHandler(this.ddl_semrcpt_IndexChange);
            return ddl_semrcpt;
        }
        
        #line 705 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds a total box that starts with the text "0.00", the same as its placeholder, 70
        /// pixels wide with a fixed background color. Because Text is set, the placeholder shows
        /// only after the user clears the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMultTotal() {
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txtMultTotal;
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            txtMultTotal = new System.Web.UI.WebControls.TextBox();
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            this.txtMultTotal = txtMultTotal;
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            txtMultTotal.ApplyStyleSheetSkin(this.Page);
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            txtMultTotal.ID = "txtMultTotal";
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            // The leading space in the class string is ignored by the browser.
            txtMultTotal.CssClass = " textbox txtheight";
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            txtMultTotal.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            // BackColor is rendered as a background color style on the input, so it takes
            // precedence over any background given by the textbox classes.
            txtMultTotal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe4, 0x9b, 0x2c);
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txtMultTotal)).SetAttribute("placeholder", "0.00");
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            // The initial text is set on every request when the control is built; values from a
            // postback or from view state are applied to it afterwards.
            txtMultTotal.Text = "0.00";
            return txtMultTotal;
        }
        
        #line 679 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the hidden div for multiple receipts and stores it in divMulReceipt. Inside it,
        /// stored markup literals and short literals lay out a table that holds txt_tostudentsrcpt
        /// with its filter, btnrcptRoll, Button2, ddl_semrcpt and txtMultTotal; the last literal
        /// closes that table. Nothing in it renders until server code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivMulReceipt() {
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl divMulReceipt;
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            // HtmlGenericControl writes whatever tag name it is given, here a div.
            divMulReceipt = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            this.divMulReceipt = divMulReceipt;
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            divMulReceipt.ID = "divMulReceipt";
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            divMulReceipt.Visible = false;
            
            #line 679 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(divMulReceipt)).SetAttribute("style", "float: left; width: 400px;");
            // Children are appended through the parser interface, in the order they appear in the
            // rendered HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(divMulReceipt));
            
            #line 680 "/financemod/newchallanreceiptother.aspx"
            // The opening markup for this block, including the start of its table, comes from the
            // page's resource data.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3745, 592, true));
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            __ctrl = this.__BuildControltxt_tostudentsrcpt();
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl);
            
            #line 682 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl1;
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            // The filter is appended right after the box it serves; it finds that box by ID, not
            // by position.
            __ctrl1 = this.__BuildControlFilteredTextBoxExtender2();
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 683 "/financemod/newchallanreceiptother.aspx"
            // Closes the cell holding the digits box and opens the one holding the two buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button __ctrl2;
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            __ctrl2 = this.__BuildControlbtnrcptRoll();
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 687 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Button __ctrl3;
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            __ctrl3 = this.__BuildControlButton2();
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 688 "/financemod/newchallanreceiptother.aspx"
            // A stored markup literal separates the buttons from the drop-down and carries the
            // table structure between them.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4337, 654, true));
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl4;
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            __ctrl4 = this.__BuildControlddl_semrcpt();
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 689 "/financemod/newchallanreceiptother.aspx"
            // Another stored literal lays out the markup between the drop-down and the total box.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4991, 522, true));
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox __ctrl5;
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            __ctrl5 = this.__BuildControltxtMultTotal();
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 705 "/financemod/newchallanreceiptother.aspx"
            // Closes the cell, row and table opened by the stored literals above; without it the
            // div's HTML would be left unbalanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
            return divMulReceipt;
        }
        
        #line 716 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Total" label. A Label renders its text inside a span, so the text can be
        /// changed from server code through the lbl_totamt field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_totamt() {
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Label lbl_totamt;
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            lbl_totamt = new System.Web.UI.WebControls.Label();
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            this.lbl_totamt = lbl_totamt;
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            lbl_totamt.ApplyStyleSheetSkin(this.Page);
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            lbl_totamt.ID = "lbl_totamt";
            
            #line 716 "/financemod/newchallanreceiptother.aspx"
            lbl_totamt.Text = "Total";
            return lbl_totamt;
        }
        
        #line 717 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the total amount box, with placeholder "0.00", a fixed background color and
        /// inline sizing. Its onblur and onfocus attributes call the client script functions
        /// checkFloatValue and myFunction with the box itself; those attributes are written out as
        /// given, so both functions must be defined in the page's script or a script error occurs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_totamt() {
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.TextBox txt_totamt;
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            txt_totamt = new System.Web.UI.WebControls.TextBox();
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            this.txt_totamt = txt_totamt;
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            txt_totamt.ApplyStyleSheetSkin(this.Page);
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            txt_totamt.ID = "txt_totamt";
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_totamt)).SetAttribute("placeholder", "0.00");
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_totamt)).SetAttribute("onblur", "checkFloatValue(this);");
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            // The class supplies the shared look; the inline Style attribute set next fixes width
            // at 45px and height at 15px, and inline style wins over the class for those
            // properties.
            txt_totamt.CssClass = "textbox txtheight";
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_totamt)).SetAttribute("Style", "text-align: right; width: 45px; height: 15px;");
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            // The background color is rendered as part of the input's inline style, alongside the
            // text alignment and size set above.
            txt_totamt.BackColor = System.Drawing.Color.FromArgb(0xff, 0x81, 0xf7, 0xd8);
            
            #line 717 "/financemod/newchallanreceiptother.aspx"
            ((System.Web.UI.IAttributeAccessor)(txt_totamt)).SetAttribute("onfocus", "myFunction(this)");
            return txt_totamt;
        }
        
        #line 718 "/financemod/newchallanreceiptother.aspx"
        /// <summary>
        /// Builds the "Paid" label, set up like lbl_totamt and reachable from server code through
        /// the lbl_paidamt field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_paidamt() {
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            System.Web.UI.WebControls.Label lbl_paidamt;
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            lbl_paidamt = new System.Web.UI.WebControls.Label();
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            this.lbl_paidamt = lbl_paidamt;
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            lbl_paidamt.ApplyStyleSheetSkin(this.Page);
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            lbl_paidamt.ID = "lbl_paidamt";
            
            #line 718 "/financemod/newchallanreceiptother.aspx"
            lbl_paidamt.Text = "Paid";
            return lbl_paidamt;
        }
    }
}
