/*
 * Builds two popups of the page and wires them to the code-behind. The inventory popup holds the
 * store list, the item header, sub header, code and name pickers, the code and name searches and
 * the gridInv columns. The common ledger popup is pnlCommonLedger, with grid_HeaderLedger and its
 * Save and Exit buttons. Most builders create a control, store it in its field, apply the skin,
 * set its ID and CSS class, hook its event to a code-behind handler and return it to the container
 * that adds it. Several builders pass the work to code-behind helpers that fill the same fields,
 * so the order in which a container calls them matters.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    public partial class financemod_newchallanreceiptother_aspx : global::NewChallanReceiptOther, System.Web.IHttpHandler {
        
        protected UpdatePanel updStoreInv;
        
        protected UpdatePanel upItemHcInv;
        
        protected UpdatePanel upItemSHcInv;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlLedgerInv() {
            DropDownList @__ctrl = new DropDownList();
            this.ddlLedgerInv = @__ctrl;
            // The skin is applied before the explicit properties below, so the CSS class and
            // AutoPostBack set here override any value the theme gives.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlLedgerInv";
            @__ctrl.CssClass = "textbox ddlheight2";
            // Every selection posts back at once and raises ddlLedgerInv_Indexchange in the event
            // phase of that postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new EventHandler(this.ddlLedgerInv_Indexchange);
            return @__ctrl;
        }
        
        /// <summary>Template of updStoreInv: the store list, whose change rebinds the item pickers.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(Control @__ctrl) {
            DropDownList @__ctrl1 = new DropDownList();
            this.ddlStoreInv = @__ctrl1;
            // The list is created inside the UpdatePanel's template, so TemplateControl is pointed
            // back at the page explicitly.
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "ddlStoreInv";
            @__ctrl1.CssClass = "textbox ddlheight2";
            @__ctrl1.AutoPostBack = true;
            @__ctrl1.SelectedIndexChanged += new EventHandler(this.ddlStoreInv_Indexchange);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupdStoreInv() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.updStoreInv = @__ctrl;
            // This method does not create the store list. __BuildControl__control196 creates it
            // when the panel instantiates this template.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control196));
            @__ctrl.ID = "updStoreInv";
            return @__ctrl;
        }
        
        /// <summary>Template of upItemHcInv: the item header picker, built as the item name one (AddItemNameSelector).</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control197(Control @__ctrl) {
            // BuildPickerControls hands the text box, check box and check box list back through
            // out parameters, straight into the page fields. Those fields are therefore set before
            // AddPicker reads them on the next line, and swapping the two calls would pass
            // AddPicker the fields' earlier values.
            this.BuildPickerControls("ItemHcInv", "Item Header", this.cbItemHcInv_ChekedChange, this.cblItemHcInv_SelectedIndexChanged, out this.txtItemHcInv, out this.cbItemHcInv, out this.cblItemHcInv);
            this.AddPicker(@__ctrl, this.txtItemHcInv, this.cbItemHcInv, this.cblItemHcInv, "pnlItemHcInv", "pceItemHcInv");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupItemHcInv() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upItemHcInv = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control197));
            @__ctrl.ID = "upItemHcInv";
            return @__ctrl;
        }
        
        /// <summary>Template of upItemSHcInv: the item sub header picker.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control198(Control @__ctrl) {
            // This is the same two-step order as the header picker. Its control, panel and
            // extender IDs differ from the header picker's because all of them sit in the same
            // naming container, where IDs have to be unique.
            this.BuildPickerControls("ItemSHcInv", "Item Sub Header", this.cbItemSHcInv_ChekedChange, this.cblItemSHcInv_SelectedIndexChanged, out this.txtItemSHcInv, out this.cbItemSHcInv, out this.cblItemSHcInv);
            this.AddPicker(@__ctrl, this.txtItemSHcInv, this.cbItemSHcInv, this.cblItemSHcInv, "pnlItemSHcInv", "pceItemSHcInv");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupItemSHcInv() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.upItemSHcInv = @__ctrl;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control198));
            @__ctrl.ID = "upItemSHcInv";
            return @__ctrl;
        }
        
        /// <summary>
        /// The template of CreateItemCodeUpdatePanel (AddItemCodeSelector) adds the existing
        /// txtItemCdInv, cbItemCdInv and cblItemCdInv, so they are built before the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupdItemCdInv() {
            this.BuildPickerControls("ItemCdInv", "Item Code", this.cbItemCdInv_ChekedChange, this.cblItemCdInv_SelectedIndexChanged, out this.txtItemCdInv, out this.cbItemCdInv, out this.cblItemCdInv);
            return this.CreateItemCodeUpdatePanel();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupItemNmInv() {
            return this.CreateItemNameUpdatePanel();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button __BuildControlbtnItemInvSearch() {
            return this.CreateItemSearchButton();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlInvSearchHdr() {
            return this.CreateSearchHeaderList();
        }
        
        /// <summary>
        /// AddItemCodeSearch builds the code box with its autocomplete and filter extenders; the
        /// two extender builders that pnlInventLedger calls next return those, and the panel takes
        /// all three over from the scratch container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControltxtInvSrchCode() {
            // The throwaway Control only receives what AddItemCodeSearch adds. When the caller
            // adds the returned text box and the extenders to their real parent, they leave that
            // container, which is then discarded.
            this.AddItemCodeSearch(new Control());
            return this.txtInvSrchCode;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AutoCompleteExtender __BuildControlAutoCompleteExtenderSrcCode() {
            // Returns the instance already held in the field and creates nothing. Called before
            // __BuildControltxtInvSrchCode, it would return whatever value the field held earlier.
            return this.AutoCompleteExtenderSrcCode;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender5() {
            return this.FilteredTextBoxExtender5;
        }
        
        /// <summary>The name box and its extenders, from AddItemNameSearch as the code ones above.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControltxtInvSrchName() {
            // Has the same order rule as the code search. The two extender builders after it
            // return the name extenders only once this has run.
            this.AddItemNameSearch(new Control());
            return this.txtInvSrchName;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AutoCompleteExtender __BuildControlAutoCompleteExtenderSrcName() {
            return this.AutoCompleteExtenderSrcName;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender7() {
            return this.FilteredTextBoxExtender7;
        }
        
        /// <summary>gridInv's S.No, Select, Ledger and Department columns and the Item Header cells, from the code-behind's column helpers.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control202() {
            return this.CreateSerialNoField();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control206() {
            return this.CreateSelectField();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control210() {
            return this.CreateLedgerField();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control215() {
            return this.CreateDepartmentField();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control221(Control @__ctrl) {
            // Belongs to an item template, so AddItemHeaderLabels runs once for every data row of
            // gridInv and adds that row's own labels.
            this.AddItemHeaderLabels(@__ctrl);
        }
        
        /// <summary>Item Header is text, aligned left as Item Name and Item Code are.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control224(TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = HorizontalAlign.Left;
        }
        
        /// <summary>
        /// The common ledger picker of div_HeaderLed: header and ledger pickers, the term pickers,
        /// the header/ledger search, then grid_HeaderLedger, where the amounts of the ledgers to add
        /// are typed, and its Save and Exit buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel __BuildControlpnlCommonLedger() {
            Panel @__ctrl = new Panel();
            this.pnlCommonLedger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlCommonLedger";
            IParserAccessor @__parser = @__ctrl;
            // Writes the static markup that comes before UpdatePanel1. It reads 370 characters
            // starting at offset 10723 of the string resource that FrameworkInitialize registered,
            // so that pointer has to be set before this panel is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10723, 370, true));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanel1());
            // The panel has no render delegate, so it renders its children, literals included, in
            // the order they are added here. Each literal closes one table cell and opens the
            // next, placing each picker in its own cell.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                Ledger\r\n                            </td>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanel5());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControllbsem());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanel9());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlddl_ledgeSearch());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControltdsemadd());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlledgeUp());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlbtn_ledgesearch());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    <div style=\"width: 900px; height: 300px; overflow: auto;\">\r\n                        "));
            // The grid sits in a fixed 900 by 300 pixel div with overflow set to auto, so a long
            // ledger list scrolls inside the popup instead of stretching it.
            @__parser.AddParsedSubObject(this.__BuildControlgrid_HeaderLedger());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </div>\r\n                    <center>\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlbtn_ledgersave());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlbtn_ledgerExit());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridView __BuildControlgrid_HeaderLedger() {
            GridView @__ctrl = new GridView();
            this.grid_HeaderLedger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grid_HeaderLedger";
            // Columns are not generated from the data source. Only the four TemplateFields added
            // by __BuildControl__control175 appear, so a data column without a template is never
            // shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = GridLines.Both;
            this.__BuildControl__control175(@__ctrl.Columns);
            // DataBound fires once per DataBind, after every row has been created and bound.
            @__ctrl.DataBound += new EventHandler(this.grid_HeaderLedger_OnDataBound);
            return @__ctrl;
        }
        
        /// <summary>S.No, Header, Ledger and the amount to allot; btnpopLedgersave_Click reads the last three back by ID.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(DataControlFieldCollection @__ctrl) {
            // The order of the Add calls is the order the columns are displayed in.
            @__ctrl.Add(this.__BuildControl__control176());
            @__ctrl.Add(this.__BuildControl__control180());
            @__ctrl.Add(this.__BuildControl__control184());
            @__ctrl.Add(this.__BuildControl__control188());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(Control @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(this.__BuildControl__control182());
            @__parser.AddParsedSubObject(this.__BuildControl__control183());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control180() {
            // BuildLedgerColumn wraps the row builder in a bindable item template, so
            // __BuildControl__control181 runs once per data row and creates a fresh pair of
            // controls each time. Every row repeats the same IDs, and this works because each
            // GridViewRow is its own naming container.
            return this.BuildLedgerColumn("Header", this.__BuildControl__control181);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control186() {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_ledgeridpop";
            // The ledger key is bound but hidden. An invisible Label renders no markup, but its
            // Text survives the postback in view state, so the key can be read back from the row
            // by this ID.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control186);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs from the Label's DataBinding event while the grid binds a row. Eval only works at
        /// that point, because it reads the current row's data item from the binding context.
        /// </summary>
        public void __DataBinding__control186(object sender, EventArgs e) {
            Label target = ((Label)(sender));
            // A LedgerPK of 42 becomes "42", while a null or DBNull value becomes an empty string
            // through Convert.ToString. Eval throws if the data item has no LedgerPK member at
            // all.
            target.Text = Convert.ToString(this.Eval("LedgerPK"), CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control187() {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_legerpop";
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control187);
            return @__ctrl;
        }
        
        public void __DataBinding__control187(object sender, EventArgs e) {
            Label target = ((Label)(sender));
            // A null or DBNull LedgerName shows as an empty label and does not fail.
            target.Text = Convert.ToString(this.Eval("LedgerName"), CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(Control @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(this.__BuildControl__control186());
            @__parser.AddParsedSubObject(this.__BuildControl__control187());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control184() {
            return this.BuildLedgerColumn("Ledger", this.__BuildControl__control185);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control190() {
            TextBox @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Every row gets a text box with this same ID. The filter extender below finds it
            // through TargetControlID inside the same row's naming container.
            @__ctrl.ID = "txt_NewLedger";
            @__ctrl.CssClass = "textbox txtheight";
            // The alignment is written as an inline style, so it overrides any text alignment that
            // the CSS classes set.
            @__ctrl.Attributes["Style"] = "text-align: right;";
            return @__ctrl;
        }
        
        /// <summary>Digits and the decimal point only, as filterextender1 on the fee amounts.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FilteredTextBoxExtender __BuildControl__control191() {
            FilteredTextBoxExtender @__ctrl = new FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filterextenderLedger";
            @__ctrl.TargetControlID = "txt_NewLedger";
            // Custom adds the characters in ValidChars to the digit set, so 12.50 can be typed but
            // 1,250 or -5 cannot. The filtering runs in the browser and works character by
            // character, so 1.2.3 still gets through and the posted text is not guaranteed to be a
            // number.
            @__ctrl.FilterType = FilterTypes.Custom | FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(Control @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(this.__BuildControl__control190());
            @__parser.AddParsedSubObject(this.__BuildControl__control191());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control188() {
            return this.BuildLedgerColumn("Amount", this.__BuildControl__control189);
        }
        
        private TemplateField BuildLedgerColumn(string headerText, BuildTemplateMethod itemTemplate) {
            TemplateField @__ctrl = new TemplateField();
            // Passing null as the extract method gives the template no two-way binding. The typed
            // amounts come back only by reading each row's controls.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(itemTemplate, null);
            @__ctrl.HeaderText = headerText;
            // All three columns built here share GridHeaderColor, so changing that one value
            // recolours every one of their headers.
            @__ctrl.HeaderStyle.BackColor = GridHeaderColor;
            @__ctrl.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button __BuildControlbtn_ledgersave() {
            this.btn_ledgersave = this.BuildLedgerButton("btn_ledgersave", "Save", this.btnpopLedgersave_Click);
            return this.btn_ledgersave;
        }
        
        /// <summary>Closes the popup with the handler of btnInvExit, the inventory panel's Exit.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button __BuildControlbtn_ledgerExit() {
            this.btn_ledgerExit = this.BuildLedgerButton("btn_ledgerExit", "Exit", this.imagebtnpopLedgerclose_Click);
            return this.btn_ledgerExit;
        }
        
        private Button BuildLedgerButton(string id, string text, EventHandler click) {
            // The ID, CSS classes, text and click handler are passed on to CreateButton. The font
            // is set after that call, so it overrides any font that CreateButton or the skin
            // applied.
            Button @__ctrl = this.CreateButton(id, "textbox btn2 textbox1", text, click);
            @__ctrl.Font.Names = new string[] { "Book Antiqua" };
            @__ctrl.Font.Size = FontUnit.Medium;
            return @__ctrl;
        }
    }
}
