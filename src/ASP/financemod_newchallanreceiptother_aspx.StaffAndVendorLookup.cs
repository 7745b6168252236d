/*
 * Builds two hidden lookup popups (staff and vendor) and two yes/no confirmation boxes as server
 * control trees for this page's partial class. Each popup builder calls small factory helpers that
 * create a control, apply the page skin, set its fixed properties, wire its handler and store it
 * in a page field, so later page code reaches every control through that field. The popup divs
 * receive their children through IParserAccessor.AddParsedSubObject, with literal HTML fragments
 * between them, so the call order is the rendered markup order. The lookup grids share one layout
 * and style, as do the autocomplete extenders and the two confirmation boxes.
 */
namespace ASP {
    
    
    public partial class financemod_newchallanreceiptother_aspx {

        /// <summary>
        /// These protected fields are filled only by the matching builder methods below; they stay
        /// null until those builders run.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender6;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender7;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button btn_go2Staff;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected FarPoint.Web.Spread.SheetView SheetView21;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.ImageButton ImageButton6;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Label Label2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender10;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender11;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button btn_goVendor;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected FarPoint.Web.Spread.SheetView SheetView31;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button Button1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button Button3;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.HtmlControls.HtmlGenericControl Div7;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button btnSaveInv;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.WebControls.Button btnSaveNoInv;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.HtmlDesignerSupportBuilder", "11.0.0.0")]
        protected System.Web.UI.HtmlControls.HtmlGenericControl Div9;

        /// <summary>
        /// Inline CSS applied to both lookup grids (Fpspread2 and Fpspread3) through
        /// ConfigureLookupSpread, so changing it restyles both popups together.
        /// </summary>
        private const string LookupSpreadStyle = "width: 620px; height: 230px; auto; border: 0px solid #999999;\r\n                    border-radius: 10px; background-color: White; box-shadow: 0px 0px 8px #999999;";

        /// <summary>
        /// Inline CSS shared by the Div7 and Div9 confirmation boxes; both boxes keep the same size
        /// and border because they read this one constant.
        /// </summary>
        private const string ConfirmBoxStyle = "background-color: White; height: 120px;\r\n                    width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                    border-radius: 10px;";

        /// <summary>
        /// Applies one shared autocomplete setup to an extender and binds it to a text box by ID.
        /// Only the ID, the service method name and the target text box differ between the four
        /// extenders built below.
        /// </summary>
        private void ConfigureAutoComplete(AjaxControlToolkit.AutoCompleteExtender extender, string id, string serviceMethod, string targetControlId) {
            // The skin is applied first, so every property set after this line overrides any
            // matching value from the theme skin.
            extender.ApplyStyleSheetSkin(this);
            extender.ID = id;
            // With an empty delimiter list, the whole text box content is sent as a single prefix
            // instead of being split into separate entries.
            extender.DelimiterCharacters = "";
            extender.Enabled = true;
            extender.ServiceMethod = serviceMethod;
            // A minimum prefix length of 0 lets suggestions be requested even when the box is
            // empty. A 100 ms interval and no caching mean each pause in typing queries the
            // service again, with at most 10 items returned.
            extender.MinimumPrefixLength = 0;
            extender.CompletionInterval = 100;
            extender.EnableCaching = false;
            extender.CompletionSetCount = 10;
            // An empty ServicePath makes the extender call ServiceMethod as a page method on this
            // page, so GetStaffName, GetStaffno, GetVendorName1 and GetVendorno1 must be callable
            // that way.
            extender.ServicePath = "";
            extender.TargetControlID = targetControlId;
            extender.CompletionListCssClass = "autocomplete_completionListElement";
            extender.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            extender.CompletionListItemCssClass = "panelbackground";
        }

        /// <summary>
        /// Creates a text box that starts with Visible set to false. A server control that is not
        /// visible renders nothing to the client, so it only appears after later code sets Visible
        /// to true.
        /// </summary>
        private System.Web.UI.WebControls.TextBox CreateHiddenTextBox(string id, string cssClass) {
            System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Visible = false;
            textBox.CssClass = cssClass;
            return textBox;
        }

        /// <summary>
        /// Creates a skinned button and subscribes the given handler to Click. Each call makes a
        /// new instance, so one handler can serve several buttons, as btn_exitvendor_Click does.
        /// </summary>
        private System.Web.UI.WebControls.Button CreateButton(string id, string cssClass, string text, System.EventHandler onClick) {
            System.Web.UI.WebControls.Button button = new System.Web.UI.WebControls.Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = cssClass;
            button.Text = text;
            button.Click += onClick;
            return button;
        }

        /// <summary>
        /// Creates an error label that starts hidden, empty and red. Lookup code is expected to set
        /// its Text and make it visible to report a problem.
        /// </summary>
        private System.Web.UI.WebControls.Label CreateErrorLabel(string id) {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Visible = false;
            label.Text = "";
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }

        /// <summary>
        /// Sets up an FpSpread as a hidden lookup grid with exactly one sheet named "Sheet1".
        /// Callers attach their own UpdateCommand handler after this returns.
        /// </summary>
        private void ConfigureLookupSpread(FarPoint.Web.Spread.FpSpread spread, string id) {
            spread.ApplyStyleSheetSkin(this);
            spread.ID = id;
            spread.Visible = false;
            spread.ShowHeaderSelection = false;
            spread.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            spread.Attributes["Style"] = LookupSpreadStyle;

            // A new SheetView is made on every call, so the staff and vendor grids never share
            // sheet state even though they are set up the same way.
            FarPoint.Web.Spread.SheetView sheet = new FarPoint.Web.Spread.SheetView();
            sheet.SheetName = "Sheet1";
            sheet.SelectionBackColor = System.Drawing.Color.FromArgb(247, 190, 129);
            // Single selection limits the user to one highlighted item at a time, which is shown
            // in RGB 247,190,129.
            sheet.SelectionPolicy = FarPoint.Web.Spread.Model.SelectionPolicy.Single;
            spread.Sheets.Add(sheet);
        }

        /// <summary>
        /// Staff-name autocomplete: it feeds suggestions from GetStaffName into txtsearch1.
        /// </summary>
        private AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender6() {
            AutoCompleteExtender6 = new AjaxControlToolkit.AutoCompleteExtender();
            ConfigureAutoComplete(AutoCompleteExtender6, "AutoCompleteExtender6", "GetStaffName", "txtsearch1");
            return AutoCompleteExtender6;
        }

        /// <summary>
        /// Second staff search box, used with the code-based autocomplete below. It starts hidden.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtsearch1c() {
            txtsearch1c = CreateHiddenTextBox("txtsearch1c", "textbox textbox1 txtheight1");
            return txtsearch1c;
        }

        /// <summary>
        /// Binds GetStaffno suggestions to txtsearch1c. The target ID must match the ID given in
        /// __BuildControltxtsearch1c.
        /// </summary>
        private AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender7() {
            AutoCompleteExtender7 = new AjaxControlToolkit.AutoCompleteExtender();
            ConfigureAutoComplete(AutoCompleteExtender7, "AutoCompleteExtender7", "GetStaffno", "txtsearch1c");
            return AutoCompleteExtender7;
        }

        /// <summary>
        /// The staff popup's Go button, which posts back to btn_go2Staff_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtn_go2Staff() {
            btn_go2Staff = CreateButton("btn_go2Staff", "textbox btn1 textbox1", "Go", btn_go2Staff_Click);
            return btn_go2Staff;
        }

        private System.Web.UI.WebControls.Label __BuildControllbl_errormsgstaff() {
            lbl_errormsgstaff = CreateErrorLabel("lbl_errormsgstaff");
            return lbl_errormsgstaff;
        }

        /// <summary>
        /// Staff result grid. Its UpdateCommand goes to Fpspread2staff_Command, and the handler is
        /// subscribed after the shared setup.
        /// </summary>
        private FarPoint.Web.Spread.FpSpread __BuildControlFpspread2() {
            Fpspread2 = new FarPoint.Web.Spread.FpSpread();
            ConfigureLookupSpread(Fpspread2, "Fpspread2");
            Fpspread2.UpdateCommand += Fpspread2staff_Command;
            return Fpspread2;
        }

        /// <summary>
        /// The Ok and Exit buttons of the staff popup post back to separate handlers.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtn_staffOK() {
            btn_staffOK = CreateButton("btn_staffOK", "textbox btn2 textbox1", "Ok", btn_staffOK_Click);
            return btn_staffOK;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtn_exitstaff() {
            btn_exitstaff = CreateButton("btn_exitstaff", "textbox btn2 textbox1", "Exit", btn_exitstaff_Click);
            return btn_exitstaff;
        }

        /// <summary>
        /// Assembles the staff lookup popup as a hidden div. Its field is assigned before the
        /// children are added, so div_staffLook refers to the finished container once this returns.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_staffLook() {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            div_staffLook = div;
            div.TemplateControl = this;
            div.ID = "div_staffLook";
            div.Visible = false;
            div.Attributes["class"] = "popupstyle popupheight1 ";

            // Children are added strictly in this order. The literal strings open and close table
            // cells and rows around the controls, so moving a control or literal would break the
            // nesting of the HTML.
            System.Web.UI.IParserAccessor parser = div;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlImageButton5());
            // This literal comes from CreateResourceBasedLiteralControl instead of an inline
            // string, but it is added in sequence like the other literals.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(15527, 830, true));
            parser.AddParsedSubObject(__BuildControlddlsearch1());
            // This fragment closes the cell that holds the search drop-down and opens the cell
            // that holds both search boxes and their extenders.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(__BuildControltxtsearch1());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender6());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControltxtsearch1c());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender7());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(__BuildControlbtn_go2Staff());
            // This fragment closes the search table and opens the div that wraps the staff error
            // label, which then sits between the search row and the grid.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                <br />\r\n                <div>\r\n                    "));
            parser.AddParsedSubObject(__BuildControllbl_errormsgstaff());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
            parser.AddParsedSubObject(__BuildControlFpspread2());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <center>\r\n                    <div>\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtn_staffOK());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtn_exitstaff());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </center>\r\n            </div>\r\n        "));
            return div;
        }

        /// <summary>
        /// Close icon for the vendor popup. Its Click uses btn_exitvendor_Click, the same handler
        /// as btnExit_vendor, so the icon and the Exit button close the popup the same way.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton6() {
            System.Web.UI.WebControls.ImageButton imageButton = new System.Web.UI.WebControls.ImageButton();
            ImageButton6 = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ID = "ImageButton6";
            imageButton.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            imageButton.Height = System.Web.UI.WebControls.Unit.Pixel(40);
            imageButton.ImageUrl = "~/images/close.png";
            // The inline style sets 30px by 30px with absolute positioning. It is added as a style
            // attribute alongside the 40px Width and Height set above.
            imageButton.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 310px;";
            imageButton.Click += btn_exitvendor_Click;
            return imageButton;
        }

        /// <summary>
        /// Static "Search By" caption shown beside the vendor search drop-down.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "Search By";
            return label;
        }

        /// <summary>
        /// Vendor search mode selector: value "0" means search by name and "1" means search by
        /// code. AutoPostBack makes every change post back at once to
        /// ddlsearch2_OnSelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlsearch2() {
            System.Web.UI.WebControls.DropDownList dropDown = new System.Web.UI.WebControls.DropDownList();
            ddlsearch2 = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlsearch2";
            dropDown.CssClass = "textbox1 ddlheight3";
            dropDown.AutoPostBack = true;
            dropDown.Items.Add(new System.Web.UI.WebControls.ListItem("Search By Name", "0"));
            dropDown.Items.Add(new System.Web.UI.WebControls.ListItem("Search By Code", "1"));
            dropDown.SelectedIndexChanged += ddlsearch2_OnSelectedIndexChanged;
            return dropDown;
        }

        /// <summary>
        /// Vendor name search box. It is created hidden like txtsearch2c, so neither box renders
        /// until later code makes one visible.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtsearch2() {
            txtsearch2 = CreateHiddenTextBox("txtsearch2", "textbox textbox1 txtheight4");
            return txtsearch2;
        }

        private AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender10() {
            AutoCompleteExtender10 = new AjaxControlToolkit.AutoCompleteExtender();
            // Binds GetVendorName1 suggestions to txtsearch2. The target ID must match the text
            // box created just above.
            ConfigureAutoComplete(AutoCompleteExtender10, "AutoCompleteExtender10", "GetVendorName1", "txtsearch2");
            return AutoCompleteExtender10;
        }

        private System.Web.UI.WebControls.TextBox __BuildControltxtsearch2c() {
            txtsearch2c = CreateHiddenTextBox("txtsearch2c", "textbox textbox1 txtheight1");
            return txtsearch2c;
        }

        /// <summary>
        /// Binds GetVendorno1 suggestions to txtsearch2c, the code search box.
        /// </summary>
        private AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender11() {
            AutoCompleteExtender11 = new AjaxControlToolkit.AutoCompleteExtender();
            ConfigureAutoComplete(AutoCompleteExtender11, "AutoCompleteExtender11", "GetVendorno1", "txtsearch2c");
            return AutoCompleteExtender11;
        }

        /// <summary>
        /// The vendor popup's Go button, which posts back to btn_goVendor_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtn_goVendor() {
            btn_goVendor = CreateButton("btn_goVendor", "textbox btn1 textbox1", "Go", btn_goVendor_Click);
            return btn_goVendor;
        }

        private System.Web.UI.WebControls.Label __BuildControllbl_errormsgvendor() {
            lbl_errormsgvendor = CreateErrorLabel("lbl_errormsgvendor");
            return lbl_errormsgvendor;
        }

        /// <summary>
        /// Vendor result grid. It shares the lookup layout with Fpspread2, but its UpdateCommand
        /// goes to Fpspread3vendor_Command.
        /// </summary>
        private FarPoint.Web.Spread.FpSpread __BuildControlFpspread3() {
            Fpspread3 = new FarPoint.Web.Spread.FpSpread();
            ConfigureLookupSpread(Fpspread3, "Fpspread3");
            Fpspread3.UpdateCommand += Fpspread3vendor_Command;
            return Fpspread3;
        }

        /// <summary>
        /// The vendor popup's Ok button posts to btnvendor_ok_Click, and its Exit button posts to
        /// the same handler as the close icon.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnvendor_ok() {
            btnvendor_ok = CreateButton("btnvendor_ok", "textbox btn2 textbox1", "Ok", btnvendor_ok_Click);
            return btnvendor_ok;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnExit_vendor() {
            btnExit_vendor = CreateButton("btnExit_vendor", "textbox btn2 textbox1", "Exit", btn_exitvendor_Click);
            return btnExit_vendor;
        }

        /// <summary>
        /// Assembles the vendor lookup popup in the same layout as the staff popup, but with a
        /// caption and a mode drop-down before the two search boxes. Like div_staffLook, it starts
        /// hidden.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_vendorLook() {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            div_vendorLook = div;
            div.TemplateControl = this;
            div.ID = "div_vendorLook";
            div.Visible = false;
            div.Attributes["class"] = "popupstyle popupheight1 ";

            System.Web.UI.IParserAccessor parser = div;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlImageButton6());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(16357, 588, true));
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(__BuildControlddlsearch2());
            // This literal sits between the drop-down and the first vendor text box, so it must
            // stay between those two calls for the table cells to line up.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(16945, 321, true));
            parser.AddParsedSubObject(__BuildControltxtsearch2());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender10());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControltxtsearch2c());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender11());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(__BuildControlbtn_goVendor());
            // This fragment closes the search table and opens the div that wraps the vendor error
            // label.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                <br />\r\n                <div>\r\n                    "));
            parser.AddParsedSubObject(__BuildControllbl_errormsgvendor());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
            parser.AddParsedSubObject(__BuildControlFpspread3());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <center>\r\n                    <div>\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtnvendor_ok());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtnExit_vendor());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </center>\r\n            </div>\r\n        "));
            return div;
        }

        /// <summary>
        /// Confirmation "yes" button inside Div7, which posts back to btn_sureyesRcpt_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            Button1 = CreateButton("Button1", " textbox btn1 textbox1", "yes", btn_sureyesRcpt_Click);
            Button1.Attributes["Style"] = "height: 28px; width: 65px;";
            // The postback goes ahead only if DisplayLoadingDiv returns true. If the client
            // function returns false, the click is cancelled on the client and
            // btn_sureyesRcpt_Click does not run.
            Button1.OnClientClick = "return DisplayLoadingDiv();";
            return Button1;
        }

        /// <summary>
        /// Confirmation "no" button inside Div7. It has no client script, so it always posts back
        /// to btn_surenoRcpt_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton3() {
            Button3 = CreateButton("Button3", " textbox btn1 textbox1", "no", btn_surenoRcpt_Click);
            Button3.Attributes["Style"] = "height: 28px; width: 65px;";
            return Button3;
        }

        /// <summary>
        /// Builds the yes/no confirmation box. The leading literal supplies the box's table and
        /// message markup, and the closing literal ends the table and centering tags that it
        /// opened.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv7() {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            Div7 = div;
            div.ID = "Div7";
            div.Attributes["class"] = "table";
            div.Attributes["style"] = ConfirmBoxStyle;

            System.Web.UI.IParserAccessor parser = div;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(17266, 710, true));
            parser.AddParsedSubObject(__BuildControlButton1());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlButton3());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </center>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </center>\r\n                "));
            return div;
        }

        /// <summary>
        /// Full-width overlay that starts hidden and holds the centered Div7 box. Showing Div4
        /// brings up the confirmation, because Div7 itself sets no visibility here.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv4() {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            Div4 = div;
            div.TemplateControl = this;
            div.ID = "Div4";
            div.Visible = false;
            // z-index 1000 and a translucent background (alpha 0.2) keep the overlay above the
            // page and dim the content beneath it while the box is shown.
            div.Attributes["style"] = "height: 60em; z-index: 1000;\r\n            width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 8%;\r\n            left: 0px;";

            System.Web.UI.IParserAccessor parser = div;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <center>\r\n                "));
            parser.AddParsedSubObject(__BuildControlDiv7());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </center>\r\n        "));
            return div;
        }

        /// <summary>
        /// Yes and no buttons for the second confirmation box. They post to btnSaveInv_Click and
        /// btnSaveNoInv_Click and carry no client-side script.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveInv() {
            btnSaveInv = CreateButton("btnSaveInv", " textbox btn1 textbox1", "yes", btnSaveInv_Click);
            btnSaveInv.Attributes["Style"] = "height: 28px;\r\n                                            width: 65px;";
            return btnSaveInv;
        }

        private System.Web.UI.WebControls.Button __BuildControlbtnSaveNoInv() {
            btnSaveNoInv = CreateButton("btnSaveNoInv", " textbox btn1 textbox1", "no", btnSaveNoInv_Click);
            btnSaveNoInv.Attributes["Style"] = "height: 28px;\r\n                                            width: 65px;";
            return btnSaveNoInv;
        }

        /// <summary>
        /// Builds the second confirmation box with the same style and markup layout as Div7, but
        /// with btnSaveInv and btnSaveNoInv as its answers.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv9() {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            Div9 = div;
            div.ID = "Div9";
            div.Attributes["class"] = "table";
            div.Attributes["style"] = ConfirmBoxStyle;

            System.Web.UI.IParserAccessor parser = div;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(17976, 707, true));
            parser.AddParsedSubObject(__BuildControlbtnSaveInv());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlbtnSaveNoInv());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </center>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </center>\r\n                "));
            return div;
        }
    }
}
