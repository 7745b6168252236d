#pragma warning disable 1591

namespace ASP
{
    
    /// <summary>financemod_newchallanreceiptother_aspx</summary>
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>Control trFuParNot.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            // Builds the right-hand cell of the trFuParNot row, which holds the checkboxes
            // cbFirstGrad, cbFpaid, cbPpaid and cbNpaid. Each checkbox comes from its own builder
            // method, and the cell is returned to __BuildControl__control147 to be placed second
            // in the row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            // This single local receives each checkbox in turn. Every checkbox is added to the
            // cell before the variable is reassigned, so reusing it loses nothing.
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The cell spans eight columns of the enclosing table. If the table's column count
            // changes, this value has to follow or the row renders with a ragged edge.
            @__ctrl.ColSpan = 8;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-color: white; text-align: right;");
            // AddParsedSubObject appends children in call order, and that order is exactly the
            // order they render in. The whitespace literals only keep the emitted HTML readable,
            // but moving them between checkboxes changes the spacing seen in the browser.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 227 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlcbFirstGrad();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 228 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlcbFpaid();
            
            #line default
            #line hidden
            // No literal is added between cbFpaid and cbPpaid, so those two checkboxes render
            // directly next to each other. The others are separated by a newline-and-indent
            // literal, which a browser shows as a single space.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 229 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlcbPpaid();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 230 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlcbNpaid();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            // Returns the filled cell to the row-cell builder. Nothing here sets Visible, so its
            // visibility is governed entirely by the trFuParNot row.
            return @__ctrl;
        }
        
        /// <summary>Control trFuParNot.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 224 "financemod/newchallanreceiptother.aspx"
            // Fills the trFuParNot row's Cells collection. Cell 148 is added before cell 149, and
            // that order is the left-to-right order in the rendered row, with the checkbox cell on
            // the right.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 224 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control148();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 225 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control149();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>Control trFuParNot.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFuParNot() {
            // Builds the trFuParNot table row. The page field is assigned first so that server
            // code can later show or hide the whole row through this.trFuParNot.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 218 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 218 "financemod/newchallanreceiptother.aspx"
            // Storing the instance in the page field is what lets event handlers reach the row.
            // Without it, the only way to find the row would be a FindControl search.
            this.trFuParNot = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "trFuParNot";
            // Because Visible is false, neither the row nor any of its four checkboxes is written
            // to the response. Client script therefore cannot reveal them; only server code
            // setting Visible to true on a later request makes them appear.
            @__ctrl.Visible = false;
            
            #line 220 "financemod/newchallanreceiptother.aspx"
            // The cells are built after the row's ID and Visible are set. Their checkboxes are
            // created on every request whether or not the row is shown, so their postback state is
            // still tracked.
            this.__BuildControl__control147(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control lbl_errormsg.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_errormsg() {
            // Builds the error message label that sits between the search table and the
            // spreadsheet in the student popup.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 232 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 232 "financemod/newchallanreceiptother.aspx"
            this.lbl_errormsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 232 "financemod/newchallanreceiptother.aspx"
            // The skin is applied before the explicit properties, so every value set below
            // overrides whatever the theme's skin supplies. For example, a skin ForeColor of Black
            // still ends as Red here.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbl_errormsg";
            // The label starts hidden with empty text and is not rendered at all. Code that
            // reports an error must set both Text and Visible = true for the message to appear.
            @__ctrl.Visible = false;
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>Control Sheet1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView __BuildControl__control151() {
            // Builds the single sheet named Sheet1 that the Fpspread1 spreadsheet shows.
            FarPoint.Web.Spread.SheetView @__ctrl;
            
            #line 234 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new FarPoint.Web.Spread.SheetView();
            
            #line default
            #line hidden
            @__ctrl.SheetName = "Sheet1";
            // Selected cells are highlighted with this custom orange-tinted background colour
            // instead of the spreadsheet's default selection colour.
            @__ctrl.SelectionBackColor = System.Drawing.Color.FromArgb(247, 190, 129);
            // The Single selection policy allows only one selection at a time. Code reading the
            // active row or cell can therefore assume there is at most one.
            @__ctrl.SelectionPolicy = FarPoint.Web.Spread.Model.SelectionPolicy.Single;
            return @__ctrl;
        }
        
        /// <summary>Control Sheet1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            
            #line 234 "financemod/newchallanreceiptother.aspx"
            // Adds the one sheet from __BuildControl__control151 to the spreadsheet's Sheets
            // collection. Because no other sheet is added here, Sheet1 is at index 0, which code
            // using Sheets[0] relies on.
            FarPoint.Web.Spread.SheetView @__ctrl2;
            
            #line default
            #line hidden
            
            #line 234 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control151();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>Control Fpspread1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlFpspread1() {
            // Builds the Fpspread1 spreadsheet that lists search results inside the student popup.
            // It is stored in the page field so that code can fill it and read its selection.
            FarPoint.Web.Spread.FpSpread @__ctrl;
            
            #line 233 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new FarPoint.Web.Spread.FpSpread();
            
            #line default
            #line hidden
            
            #line 233 "financemod/newchallanreceiptother.aspx"
            this.Fpspread1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 233 "financemod/newchallanreceiptother.aspx"
            // The skin is applied before the ID, size and style below are set, so those explicit
            // values win over any skin values for this control.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "Fpspread1";
            // The spreadsheet starts hidden and is not rendered until server code sets Visible to
            // true, typically once there are rows to show.
            @__ctrl.Visible = false;
            @__ctrl.ShowHeaderSelection = false;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            // The fixed 830-pixel width together with the inline style (overflow auto, height
            // 250px) makes long result lists scroll inside the box instead of stretching the
            // popup.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(830);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "overflow: auto; height: 250px; border: 0px solid #999999;\r\n                 " +
                    "       border-radius: 10px; background-color: White; box-shadow: 0px 0px 8px #999999" +
                    ";");
            
            #line 235 "financemod/newchallanreceiptother.aspx"
            // Sheets are added only after the control's own properties are set, so the sheet
            // collection belongs to a fully configured spreadsheet.
            this.__BuildControl__control150(@__ctrl.Sheets);
            
            #line default
            #line hidden
            
            #line 237 "financemod/newchallanreceiptother.aspx"
            // Edits committed through the spreadsheet's update command post back and run
            // Fpspread1_Command, which is where changed cell values reach the server.
            @__ctrl.UpdateCommand += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.Fpspread1_Command);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control btn_studOK.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_studOK() {
            // Builds the Ok button at the bottom of the student popup.
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 242 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 242 "financemod/newchallanreceiptother.aspx"
            this.btn_studOK = @__ctrl;
            
            #line default
            #line hidden
            
            #line 242 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btn_studOK";
            @__ctrl.CssClass = "textbox btn2 textbox1";
            @__ctrl.Text = "Ok";
            // A click posts back and runs btn_studOK_Click. The button has no client-side script,
            // so every click reaches the server.
            @__ctrl.Click += new System.EventHandler(this.btn_studOK_Click);
            return @__ctrl;
        }
        
        /// <summary>Control btn_exitstud.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_exitstud() {
            // Builds the Exit button placed next to Ok in the student popup.
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 243 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 243 "financemod/newchallanreceiptother.aspx"
            this.btn_exitstud = @__ctrl;
            
            #line default
            #line hidden
            
            #line 243 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btn_exitstud";
            @__ctrl.CssClass = "textbox btn2 textbox1";
            @__ctrl.Text = "Exit";
            // A click posts back and runs btn_exitstud_Click. Hiding the popup has to happen
            // there, because popwindow is a server-side visibility toggle.
            @__ctrl.Click += new System.EventHandler(this.btn_exitstud_Click);
            return @__ctrl;
        }
        
        /// <summary>Control popwindow.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopwindow() {
            // Builds popwindow, the hidden student-search popup. In order, it holds a close
            // button, the batch, stream, degree and branch filters, a roll-number box with its
            // extenders, a Go button, the trFuParNot row, the error label, the spreadsheet, and
            // the Ok and Exit buttons.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 194 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 194 "financemod/newchallanreceiptother.aspx"
            this.popwindow = @__ctrl;
            
            #line default
            #line hidden
            
            #line 194 "financemod/newchallanreceiptother.aspx"
            // TemplateControl is set to the page so that children built into this div resolve
            // skins, resources and relative URLs against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "popwindow";
            // Visible = false means the entire popup, with every child, is left out of the
            // response. Server code must set popwindow.Visible to true for any of it to reach the
            // browser.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle popupheight1 ");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // From here on, children and literal markup are appended strictly in render order.
            // Several literals carry fragments like "</td><td>", so the HTML table structure spans
            // many calls, and moving one call breaks the nesting.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 196 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            
            #line default
            #line hidden
            
            #line 196 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlImageButton3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inserts a block of static markup stored in the page's resource instead of as an
            // inline string. It is treated as a literal in the same sequence, so its position
            // between the close button and lbl_batch1 must be kept.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8972, 589, true));
            
            #line 203 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl3;
            
            #line default
            #line hidden
            
            #line 203 "financemod/newchallanreceiptother.aspx"
            @__ctrl3 = this.__BuildControllbl_batch1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            // The literal closes the current cell and opens the next one. Each label/control pair
            // sits in its own cell because of these separators.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 204 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            
            #line default
            #line hidden
            
            #line 204 "financemod/newchallanreceiptother.aspx"
            @__ctrl4 = this.__BuildControlddl_batch1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 207 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl5;
            
            #line default
            #line hidden
            
            #line 207 "financemod/newchallanreceiptother.aspx"
            @__ctrl5 = this.__BuildControllbl_stream();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 208 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            
            #line default
            #line hidden
            
            #line 208 "financemod/newchallanreceiptother.aspx"
            @__ctrl6 = this.__BuildControlddl_strm();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 211 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl7;
            
            #line default
            #line hidden
            
            #line 211 "financemod/newchallanreceiptother.aspx"
            @__ctrl7 = this.__BuildControllbl_degree2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 212 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.UpdatePanel @__ctrl8;
            
            #line default
            #line hidden
            
            #line 212 "financemod/newchallanreceiptother.aspx"
            @__ctrl8 = this.__BuildControlUpdatePanel3();
            
            #line default
            #line hidden
            // The degree and branch selectors are wrapped in update panels (UpdatePanel3 and
            // UpdatePanel4), so their contents can be refreshed by partial postbacks without
            // redrawing the whole popup.
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 215 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl9;
            
            #line default
            #line hidden
            
            #line 215 "financemod/newchallanreceiptother.aspx"
            @__ctrl9 = this.__BuildControllbl_branch2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 216 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.UpdatePanel @__ctrl10;
            
            #line default
            #line hidden
            
            #line 216 "financemod/newchallanreceiptother.aspx"
            @__ctrl10 = this.__BuildControlUpdatePanel4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            // A second resource-based literal supplies the static markup between the branch cell
            // and UpdatePanel8sec. Like the first, it has to stay at this point in the sequence.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9561, 332, true));
            
            #line 241 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.UpdatePanel @__ctrl11;
            
            #line default
            #line hidden
            
            #line 241 "financemod/newchallanreceiptother.aspx"
            @__ctrl11 = this.__BuildControlUpdatePanel8sec();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 248 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl12;
            
            #line default
            #line hidden
            
            #line 248 "financemod/newchallanreceiptother.aspx"
            @__ctrl12 = this.__BuildControllbl_rollno3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 249 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl13;
            
            #line default
            #line hidden
            
            #line 249 "financemod/newchallanreceiptother.aspx"
            @__ctrl13 = this.__BuildControltxt_rollno3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 251 "financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl14;
            
            #line default
            #line hidden
            
            #line 251 "financemod/newchallanreceiptother.aspx"
            // The filter and autocomplete extenders are added after txt_rollno3 and in the same
            // container. Each one finds its target by control ID within the naming container, so
            // moving them to another container would leave them without a target.
            @__ctrl14 = this.__BuildControlFilteredTextBoxExtender6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 252 "financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.AutoCompleteExtender @__ctrl15;
            
            #line default
            #line hidden
            
            #line 252 "financemod/newchallanreceiptother.aspx"
            @__ctrl15 = this.__BuildControlAutoCompleteExtender2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 254 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl16;
            
            #line default
            #line hidden
            
            #line 254 "financemod/newchallanreceiptother.aspx"
            @__ctrl16 = this.__BuildControlbtn_go();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            // This literal closes the filter row and leaves the table open, so the trFuParNot row
            // built next becomes the table's following row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            
            #line 219 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            
            #line default
            #line hidden
            
            #line 219 "financemod/newchallanreceiptother.aspx"
            // The trFuParNot row is appended inside the still-open table, directly after the
            // filter row. The literal after it closes the table.
            @__ctrl17 = this.__BuildControltrFuParNot();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n                <br />\r\n                <div>\r\n                    "));
            
            #line 231 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl18;
            
            #line default
            #line hidden
            
            #line 231 "financemod/newchallanreceiptother.aspx"
            // The error label sits in its own div, directly above the spreadsheet.
            @__ctrl18 = this.__BuildControllbl_errormsg();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div>\r\n                    "));
            
            #line 232 "financemod/newchallanreceiptother.aspx"
            FarPoint.Web.Spread.FpSpread @__ctrl19;
            
            #line default
            #line hidden
            
            #line 232 "financemod/newchallanreceiptother.aspx"
            // The spreadsheet follows the error label, so an error message, when made visible,
            // appears above the result grid.
            @__ctrl19 = this.__BuildControlFpspread1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <br />\r\n                <br />\r\n                <center>\r\n                    <div>\r\n                        "));
            
            #line 242 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl20;
            
            #line default
            #line hidden
            
            #line 242 "financemod/newchallanreceiptother.aspx"
            // Ok and Exit are appended inside a centred div, with Ok first so it renders on the
            // left.
            @__ctrl20 = this.__BuildControlbtn_studOK();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 243 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl21;
            
            #line default
            #line hidden
            
            #line 243 "financemod/newchallanreceiptother.aspx"
            @__ctrl21 = this.__BuildControlbtn_exitstud();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </center>\r\n            </div>\r\n        "));
            // Returns the complete popup. Every child has already been built and stored in its
            // page field, even while the popup stays hidden.
            return @__ctrl;
        }
        
        /// <summary>Control ImageButton1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            // Builds ImageButton1, the close icon at the top of the cash popup div_cash.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 366 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 366 "financemod/newchallanreceiptother.aspx"
            this.ImageButton1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 366 "financemod/newchallanreceiptother.aspx"
            // The skin is applied first, so the explicit size, image and inline positioning below
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "ImageButton1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(40);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 75px; margin-le" +
                    "ft: 130px;");
            // Clicking the icon posts back and runs imagebtnpopGridclose_Click. btnDenOk is wired
            // to the same handler, so the close icon and the OK button of the cash popup do
            // exactly the same thing on the server.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnpopGridclose_Click);
            return @__ctrl;
        }
        
        /// <summary>Control lbl_rs.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control155() {
            // Builds the lbl_rs label for one row of the Rs column. A new instance is made for
            // every grid row, which is why it is not stored in a page field.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 383 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            // TemplateControl is set to the page so that the label's data-binding expression and
            // skin resolve against this page even though the label lives inside a grid row.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbl_rs";
            // The label is 60 pixels wide. Because the Rs item style right-aligns the cell,
            // amounts line up on their last digit.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            
            #line default
            #line hidden
            
            #line 383 "financemod/newchallanreceiptother.aspx"
            // The label's text is set only when the row is data-bound, through
            // __DataBinding__control155. A label that is never bound keeps an empty Text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control155);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a grid_Cash row binds its Rs label and copies the row's Rupees value into the
        /// label text. For example, a data item whose Rupees is 500 shows "500". A null value gives
        /// an empty string.
        /// </summary>
        public void __DataBinding__control155(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The label's binding container must be a data item container such as a GridViewRow.
            // If the label were bound outside a row, this cast would throw InvalidCastException.
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #pragma warning disable 1591
            
            #line 385 "financemod/newchallanreceiptother.aspx"
            // Eval reads the Rupees field of the row currently being bound, and Convert.ToString
            // formats it with the current culture. If a data item has no Rupees field, Eval
            // throws, so any data source given to grid_Cash must supply that column.
            target.Text = System.Convert.ToString(Eval("Rupees"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 1591
        }
        
        /// <summary>Control Template2.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::System.Web.UI.Control @__ctrl) {
            // The item template of the Rs column. It runs once per row through
            // CompiledBindableTemplateBuilder and adds that row's own lbl_rs between whitespace
            // literals.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 383 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            
            #line 383 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control155();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>Control </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Right-aligns every data cell of the Rs column, so amounts of different lengths end
            // at the same edge.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>Control </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control153() {
            // Builds the Rs column: a read-only amount label per row, under a centred header with
            // the same blue background as the other two columns.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 380 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 381 "financemod/newchallanreceiptother.aspx"
            // The template is wrapped so that it is instantiated separately for every row. Each
            // row therefore gets its own label, and binding one row does not affect the others.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control154), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Rs";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // The header is given a width of 300 pixels, which sets the width of the Rs column.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            
            #line 384 "financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control156(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control txtRs.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control159() {
            // Builds the txtRs box in the Nos column, where a count is typed for each amount row.
            // A new instance is made per row, so no page field refers to it.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 393 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtRs";
            @__ctrl.CssClass = "  textbox txtheight1";
            // MaxLength 8 combined with the digits-only filter caps the entry at 99999999. The
            // onblur attribute runs the checkvalue() script whenever the box loses focus.
            @__ctrl.MaxLength = 8;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "return checkvalue()");
            return @__ctrl;
        }
        
        /// <summary>Control filterextenderNo.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control160() {
            // Builds the numeric filter attached to the txtRs box in the same row.
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            
            #line 402 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line default
            #line hidden
            
            #line 402 "financemod/newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 402 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "filterextenderNo";
            // TargetControlID is resolved within the extender's naming container, which is the
            // grid row. Each row's filter therefore attaches to that row's own txtRs, even though
            // every row uses the same ID.
            @__ctrl.TargetControlID = "txtRs";
            // FilterTypes.Numbers lets only the digits 0–9 be typed in the browser, so decimal
            // points and minus signs are rejected. This filtering happens in the browser only, and
            // posted values are not passed through it.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            return @__ctrl;
        }
        
        /// <summary>Control Template1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(global::System.Web.UI.Control @__ctrl) {
            // The item template of the Nos column. It places the row's txtRs inside a center
            // element and then adds its filter extender.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            
            #line 393 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            
            #line default
            #line hidden
            
            #line 393 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control159();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</center>\r\n                                        "));
            
            #line 402 "financemod/newchallanreceiptother.aspx"
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl3;
            
            #line default
            #line hidden
            
            #line 402 "financemod/newchallanreceiptother.aspx"
            @__ctrl3 = this.__BuildControl__control160();
            
            #line default
            #line hidden
            // The extender is added after the textbox and into the same template instance, which
            // is what lets its TargetControlID find that row's txtRs.
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>Control </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control157() {
            // Builds the Nos column. It has no ItemStyle override, so its cells take the default
            // alignment while the textbox itself right-aligns its text.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 390 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 391 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control158), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Nos";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>Control txtSum.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control163() {
            // Builds the txtSum box in the Total column. It has no length limit and no filter, so
            // any text typed into it is posted as is.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 411 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 411 "financemod/newchallanreceiptother.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 411 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtSum";
            @__ctrl.CssClass = "  textbox txtheight1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            return @__ctrl;
        }
        
        /// <summary>Control Template3.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(global::System.Web.UI.Control @__ctrl) {
            // The item template of the Total column. It wraps the row's txtSum in a center
            // element.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            
            #line 411 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            
            #line default
            #line hidden
            
            #line 411 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control163();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</center>\r\n                                    "));
        }
        
        /// <summary>Control </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control161() {
            // Builds the Total column, using the same blue, centred header styling as Rs and Nos.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 408 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 409 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Total";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>Control grid_Cash.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 380 "financemod/newchallanreceiptother.aspx"
            // Adds the three columns in the order Rs, Nos, Total. Code that reads cells by index
            // (0, 1, 2) depends on this order.
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            
            #line default
            #line hidden
            
            #line 380 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control153();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 390 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control157();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 408 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control161();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>Control grid_Cash.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgrid_Cash() {
            // Builds grid_Cash, the denomination grid inside the cash popup. It is stored in the
            // page field so that server code can bind it and walk its rows.
            global::System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 376 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            
            #line 376 "financemod/newchallanreceiptother.aspx"
            this.grid_Cash = @__ctrl;
            
            #line default
            #line hidden
            
            #line 376 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "grid_Cash";
            // With automatic column generation turned off, only the three template columns appear,
            // whatever extra fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(250);
            
            #line 377 "financemod/newchallanreceiptother.aspx"
            // The columns are built after the grid's own properties are set and before its events
            // are wired.
            this.__BuildControl__control152(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 424 "financemod/newchallanreceiptother.aspx"
            // DataBound fires once, after every row has been bound. gridCash_OnDataBound therefore
            // sees the finished set of rows.
            @__ctrl.DataBound += new System.EventHandler(this.gridCash_OnDataBound);
            
            #line default
            #line hidden
            
            #line 425 "financemod/newchallanreceiptother.aspx"
            // RowDataBound fires for each row, header and footer included, before DataBound.
            // gridCash_OnRowDataBound can adjust each row's controls as it is created.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gridCash_OnRowDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control txt_return.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_return() {
            // Builds txt_return, a right-aligned textbox placed under the grid in the cash popup.
            // It has no handler or filter, so its value is only read when some other control posts
            // back.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 429 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 429 "financemod/newchallanreceiptother.aspx"
            this.txt_return = @__ctrl;
            
            #line default
            #line hidden
            
            #line 429 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "txt_return";
            @__ctrl.CssClass = "textbox txtheight2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            return @__ctrl;
        }
        
        /// <summary>Control btnDenOk.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDenOk() {
            // Builds btnDenOk, the OK button of the cash popup.
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 435 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 435 "financemod/newchallanreceiptother.aspx"
            this.btnDenOk = @__ctrl;
            
            #line default
            #line hidden
            
            #line 435 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnDenOk";
            @__ctrl.Text = "OK";
            @__ctrl.CssClass = "textbox btn1 textbox1";
            // OK is wired to imagebtnpopGridclose_Click, the same handler as the ImageButton1
            // close icon. Changing that handler changes both buttons.
            @__ctrl.Click += new System.EventHandler(this.imagebtnpopGridclose_Click);
            return @__ctrl;
        }
        
        /// <summary>Control divcash.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivcash() {
            // Builds divcash, the inner floated area that holds grid_Cash, txt_return and
            // btnDenOk. It has no Visible setting of its own, so it shows or hides with div_cash.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 374 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 374 "financemod/newchallanreceiptother.aspx"
            this.divcash = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "divcash";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 300px; height: 250px; float: left;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 375 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            
            #line default
            #line hidden
            
            #line 375 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlgrid_Cash();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // Static markup from the page resource sits between the grid and txt_return. Its
            // position in the sequence must be kept.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9893, 293, true));
            
            #line 429 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            
            #line default
            #line hidden
            
            #line 429 "financemod/newchallanreceiptother.aspx"
            @__ctrl3 = this.__BuildControltxt_return();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 435 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl4;
            
            #line default
            #line hidden
            
            #line 435 "financemod/newchallanreceiptother.aspx"
            @__ctrl4 = this.__BuildControlbtnDenOk();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>Control div_cash.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_cash() {
            // Builds div_cash, the hidden cash popup that wraps the close icon, some static markup
            // and the divcash area.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 358 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 358 "financemod/newchallanreceiptother.aspx"
            this.div_cash = @__ctrl;
            
            #line default
            #line hidden
            
            #line 358 "financemod/newchallanreceiptother.aspx"
            // TemplateControl is set to the page so that the popup's children resolve skins and
            // URLs against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "div_cash";
            // The popup starts hidden and is not rendered. Server code must set div_cash.Visible
            // to true to show it, and the close handlers are what hide it again.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle popupheight1 ");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 360 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            
            #line default
            #line hidden
            
            #line 360 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControlImageButton1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // A resource-based literal supplies the static markup between the close icon and
            // divcash. The closing literal below ends a center element, so the center element has
            // to open before the closing literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10186, 537, true));
            
            #line 373 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            
            #line default
            #line hidden
            
            #line 373 "financemod/newchallanreceiptother.aspx"
            @__ctrl3 = this.__BuildControldivcash();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </center>\r\n            </div>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>Control ImageButton2.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            // Builds ImageButton2, a close icon that is handled in the browser.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 440 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 440 "financemod/newchallanreceiptother.aspx"
            this.ImageButton2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 440 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "ImageButton2";
            // The button runs hideFeeDiv() before submitting. A false return cancels the postback,
            // and no server Click handler is attached here, so closing depends on that script.
            @__ctrl.OnClientClick = "return hideFeeDiv();";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(40);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px;\r\n                width: 30px; position: absolute; margin-top: 75px; margi" +
                    "n-left: 450px;");
            return @__ctrl;
        }
        
        /// <summary>Control Item</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control165() {
            // Builds the Common option. No Value is set, so its Value is the same as its Text,
            // "Common".
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 442 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            // Common is preselected, so the radio list starts on Common when the page first
            // renders.
            @__ctrl.Selected = true;
            @__ctrl.Text = "Common";
            return @__ctrl;
        }
        
        /// <summary>Control Item</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control166() {
            // Builds the Inventory option. Its Value likewise equals its Text, "Inventory".
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 443 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            @__ctrl.Text = "Inventory";
            return @__ctrl;
        }
        
        /// <summary>Control rblCommInv.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 441 "financemod/newchallanreceiptother.aspx"
            // Adds Common first and Inventory second. Because the list repeats horizontally, this
            // is also their left-to-right order.
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            
            #line default
            #line hidden
            
            #line 441 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control165();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 444 "financemod/newchallanreceiptother.aspx"
            @__ctrl2 = this.__BuildControl__control166();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>Control rblCommInv.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCommInv() {
            // Builds rblCommInv, the Common/Inventory choice.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            
            #line 439 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            
            #line default
            #line hidden
            
            #line 439 "financemod/newchallanreceiptother.aspx"
            this.rblCommInv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 439 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "rblCommInv";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // AutoPostBack makes every change of selection submit the page at once.
            @__ctrl.AutoPostBack = true;
            
            #line 440 "financemod/newchallanreceiptother.aspx"
            this.__BuildControl__control164(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 445 "financemod/newchallanreceiptother.aspx"
            // rblCommInv_Indexchanged runs only when the posted selection differs from the
            // previous one. Clicking the option that is already selected does not raise it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rblCommInv_Indexchanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control txt_HeaderPop.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_HeaderPop() {
            // Builds txt_HeaderPop, a read-only box showing the text "Header".
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 456 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 456 "financemod/newchallanreceiptother.aspx"
            this.txt_HeaderPop = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 457 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "txt_HeaderPop";
            // Because the box is read-only, any value the browser sends back for it is ignored on
            // postback, and Text stays whatever the server last set.
            @__ctrl.ReadOnly = true;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.CssClass = "textbox txtheight";
            @__ctrl.Text = "Header";
            return @__ctrl;
        }
        
        /// <summary>Control cb_HeaderPop.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_HeaderPop() {
            // Builds cb_HeaderPop, the Select All checkbox placed above the checkbox list.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 459 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 459 "financemod/newchallanreceiptother.aspx"
            this.cb_HeaderPop = @__ctrl;
            
            #line default
            #line hidden
            
            #line 459 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "cb_HeaderPop";
            @__ctrl.Text = "Select All";
            // AutoPostBack makes every tick or untick post back at once and run
            // cb_HeaderPop_ChekedChange.
            @__ctrl.AutoPostBack = true;
            
            #line 460 "financemod/newchallanreceiptother.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_HeaderPop_ChekedChange);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control cbl_HeaderPop.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_HeaderPop() {
            // Builds cbl_HeaderPop. No items are added here, so the list is empty when built and
            // only gets entries when it is filled at runtime.
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            
            #line 462 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            #line default
            #line hidden
            
            #line 462 "financemod/newchallanreceiptother.aspx"
            this.cbl_HeaderPop = @__ctrl;
            
            #line default
            #line hidden
            
            #line 462 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "cbl_HeaderPop";
            // AutoPostBack makes each tick in the list post back and run
            // cbl_HeaderPop_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            
            #line 463 "financemod/newchallanreceiptother.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_HeaderPop_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>Control Panel1.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            // Builds Panel1, a fixed 200×170 box styled by the multxtpanel class, which holds
            // Select All above the checkbox list.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 451 "financemod/newchallanreceiptother.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 451 "financemod/newchallanreceiptother.aspx"
            this.Panel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 451 "financemod/newchallanreceiptother.aspx"
            // TemplateControl is set to the page so that the panel's children resolve skins and
            // URLs against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 451 "financemod/newchallanreceiptother.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "Panel1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(170);
            @__ctrl.CssClass = "multxtpanel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 452 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            
            #line default
            #line hidden
            
            #line 452 "financemod/newchallanreceiptother.aspx"
            // Select All is added before the list, so it renders first, at the top of the panel.
            @__ctrl2 = this.__BuildControlcb_HeaderPop();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 453 "financemod/newchallanreceiptother.aspx"
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            
            #line default
            #line hidden
            
            #line 453 "financemod/newchallanreceiptother.aspx"
            @__ctrl3 = this.__BuildControlcbl_HeaderPop();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            // Returns the filled panel. Both child controls are already stored in their page
            // fields, so handlers can reach them directly.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
