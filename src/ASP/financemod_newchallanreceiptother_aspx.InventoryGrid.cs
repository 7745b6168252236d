/*
 * Builds the inventory part of the challan receipt page: a scrollable div holding a GridView with
 * twelve template columns, a red total-amount label, and Save, Delete and Exit buttons. Each
 * column builder creates a TemplateField whose item template runs a second builder once per data
 * row, which adds that row's Labels or TextBoxes between whitespace literals. Each of those child
 * controls hooks a DataBinding handler that pulls one named field from the row's data item through
 * Eval. Calls nest downward: the div builder calls the grid builder, which fills Columns in a
 * fixed order that decides every cell index. Page members keep references to the grid, div, label
 * and buttons, but nothing in this part loads data, so rows appear only when the grid is
 * data-bound.
 */
namespace ASP {
    using FarPoint.Web.Spread;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class financemod_newchallanreceiptother_aspx : global::NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the fifth column, headed Item Header, which sits at row.Cells[4]. Its per-row
        /// content comes from __BuildControl__control221 and its body-cell style from
        /// __BuildControl__control224; this method only wires those two in and sets the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control220() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1659 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Wraps the builder method as an ITemplate. The grid invokes it once for every row it
            // creates, passing that row's cell, so each row gets its own fresh child controls
            // rather than sharing one set. The null second argument means no extract-values method
            // is supplied, so two-way binding cannot pull values back out of these cells
            // automatically.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control221), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Item Header";
            // Header back colour given as three channel bytes. Every column in this file repeats
            // the same three values, so a colour change has to be made in each column builder
            // separately.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Passes the live ItemStyle object, so the helper changes it in place and nothing
            // needs to be returned or reassigned.
            this.__BuildControl__control224(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the visible item-name label for one row. It is called once per row from
        /// __BuildControl__control226, never directly by page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control227() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1664 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The stylesheet-theme skin is applied before ID and the other properties are set. A
            // skin therefore acts only as a default, and any value set explicitly below overrides
            // it.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Every row repeats this ID. The GridViewRow is a naming container, so rendered client
            // IDs still differ per row, but a lookup must go through a specific row, for example
            // row.FindControl with this exact string. Renaming it breaks any such lookup.
            @__ctrl.ID = "lbl_itemnameinv";
            // Binding is deferred. The handler runs only when the grid binds the row, so the
            // label's Text is empty until then.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control227);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while the grid binds one row. this.Eval reads the data item currently on the page's
        /// binding stack, which at that moment is the row's item. Called outside a data-binding
        /// pass, Eval raises an exception instead of returning a value.
        /// </summary>
        public void __DataBinding__control227(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The cast needs the label to sit inside an IDataItemContainer such as a GridViewRow.
            // If the label is moved outside such a container, this line throws
            // InvalidCastException.
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1664 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Convert.ToString turns null or DBNull into an empty string, so a missing name shows
            // as a blank cell. Numbers are formatted with the request thread's current culture, so
            // 1234.5 may appear as 1234,5 under a culture that uses a decimal comma.
            target.Text = System.Convert.ToString(this.Eval("ItemName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the second label of the Item Name cell. It carries the row's ItemSHc value
        /// without showing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control228() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1665 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_itemShcInv";
            // Visible false only stops rendering. The label is still created and bound, and when
            // view state is enabled its Text is kept across postbacks, so server code can read the
            // value while the user never sees it.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control228);
            return @__ctrl;
        }
        
        public void __DataBinding__control228(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1665 "..\..\financemod\NewChallanReceiptOther.aspx"
            // The field name must match a column or property of the grid's data item exactly. If
            // the name is absent, Eval throws during binding and the whole grid bind fails, not
            // just this cell.
            target.Text = System.Convert.ToString(this.Eval("ItemSHc"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills one Item Name cell in order: a literal, the visible name label, a literal, the
        /// hidden ItemSHc label, and a final literal. The literals count as child controls too, so
        /// the name label is Controls[1] and the hidden label is Controls[3]. Because this is the
        /// sixth column, the cell is row.Cells[5].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control226(System.Web.UI.Control __ctrl) {
            // Adding objects through IParserAccessor appends them to the cell's Controls in call
            // order. The order of the calls below is therefore both the render order and the index
            // order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1661 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Whitespace only, kept so the rendered HTML spacing follows the page layout. Removing
            // it shifts the label indexes down by one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1664 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control227();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1664 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1665 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line 1665 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Left-aligns the Item Name body cells. ItemStyle covers data rows only, so the centred
        /// header set through HeaderStyle is unaffected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control229(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the Item Name column, the sixth added to the grid. Its header is centred on the
        /// shared colour, while its body cells are left-aligned by __BuildControl__control229.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control225() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1660 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control226), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Item Name";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control229(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden label that holds the row's ItemPk value. Lookups use the ID
        /// lbl_itemnoidInv, not the field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control232() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1668 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_itemnoidInv";
            // Hidden like the ItemSHc label. The key is rendered nowhere, yet it stays bound and
            // available server-side for this row.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control232);
            return @__ctrl;
        }
        
        public void __DataBinding__control232(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1668 "..\..\financemod\NewChallanReceiptOther.aspx"
            // ItemPk is converted to text here. Any code that reads it back gets a
            // culture-formatted string and must parse it again.
            target.Text = System.Convert.ToString(this.Eval("ItemPk"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the visible item-code label for one row, the second control built for the Item
        /// Code cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control233() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1669 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_itemnoInv";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control233);
            return @__ctrl;
        }
        
        public void __DataBinding__control233(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1669 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Reads ItemCode from the row's data item. A null or DBNull value leaves the label
            // empty rather than failing.
            target.Text = System.Convert.ToString(this.Eval("ItemCode"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills one Item Code cell with the hidden ItemPk label first and the visible ItemCode
        /// label second. Counting the literals, they sit at Controls[1] and Controls[3] of
        /// row.Cells[6], the seventh column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1666 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1668 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1668 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1669 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line 1669 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Left-aligns the Item Code body cells, matching the Item Name column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control234(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the Item Code column, the seventh added to the grid, with the shared centred
        /// header style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control230() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1667 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Item Code";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control234(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label showing the row's Available value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control237() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1674 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_AvlInv";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control237);
            return @__ctrl;
        }
        
        public void __DataBinding__control237(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1674 "..\..\financemod\NewChallanReceiptOther.aspx"
            // The Available value is shown as culture-formatted text, so any arithmetic on it must
            // parse the string back first.
            target.Text = System.Convert.ToString(this.Eval("Available"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The Available cell holds only a literal, the label and a literal, so the label is
        /// Controls[1] of row.Cells[7].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control236(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1672 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1674 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control237();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1674 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Right-aligns the Available body cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the Available column, the eighth added, at row.Cells[7].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control235() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1671 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control236), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Available";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control238(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label showing the row's Measure value under the ID lbl_Msrnv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control241() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1679 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Msrnv";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control241);
            return @__ctrl;
        }
        
        public void __DataBinding__control241(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1679 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Reads Measure from the row's data item. A null value leaves the label empty.
            target.Text = System.Convert.ToString(this.Eval("Measure"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Measure cell, which is centred by a center element placed around the label
        /// rather than by an ItemStyle. The tags live inside the literals, so the label is still
        /// Controls[1] of row.Cells[8].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control240(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1676 "..\..\financemod\NewChallanReceiptOther.aspx"
            // The opening center tag here and the closing tag in the second literal must stay
            // paired. They are split across two LiteralControls, so editing only one leaves
            // unbalanced HTML.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 1679 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control241();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1679 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Measure column, the ninth added. No ItemStyle helper is called, so body
        /// alignment comes only from the center element in the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control239() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1675 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control240), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Measure";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label showing the row's IssuedRPU value, which appears under the Rate
        /// (PerUnit) header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control244() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1682 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_RPUInv";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control244);
            return @__ctrl;
        }
        
        public void __DataBinding__control244(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1682 "..\..\financemod\NewChallanReceiptOther.aspx"
            // IssuedRPU is formatted with the current culture, so the decimal separator shown
            // depends on the request thread's culture.
            target.Text = System.Convert.ToString(this.Eval("IssuedRPU"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the rate cell: a literal, the label, and a trailing literal of blank lines. The
        /// label is Controls[1] of row.Cells[9].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1680 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 1682 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control244();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1682 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Right-aligns the rate body cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control245(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the Rate (PerUnit) column, the tenth added, which sits at row.Cells[9].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control242() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1678 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Rate (PerUnit)";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control245(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable quantity box, one per row, prefilled from Quanti when the row
        /// binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control248() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1685 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtQtyInv";
            // Written verbatim into the rendered input tag. When focus leaves the box, the browser
            // calls a script function named QuantityChange with the input element and returns its
            // result from the handler.
            @__ctrl.Attributes["onblur"] = "return QuantityChange(this);";
            @__ctrl.CssClass = "textbox txtheight";
            // Inline style right-aligns the typed number. It is set alongside CssClass rather than
            // replacing it.
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // Fixed at 45 pixels, so long quantities scroll inside the box instead of widening the
            // column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control248);
            return @__ctrl;
        }
        
        public void __DataBinding__control248(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1685 "..\..\financemod\NewChallanReceiptOther.aspx"
            // One-way binding only. Edits the user types are not written back to the data source
            // by this template; they exist only in the posted TextBox Text of each row.
            target.Text = System.Convert.ToString(this.Eval("Quanti"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Quantity cell: a literal with an opening center tag, the textbox, and a
        /// literal starting with the closing tag. The textbox is Controls[1] of row.Cells[10].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control247(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1683 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 1685 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1685 "..\..\financemod\NewChallanReceiptOther.aspx"
            // The closing center tag starts this literal with no whitespace before it, directly
            // after the textbox.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Quantity column, the eleventh added. Like Measure, it has no ItemStyle
        /// helper; centring comes from the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control246() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1681 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control247), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Quantity";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the amount box for one row. Unlike the quantity box, it has no blur script and
        /// no fixed width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control251() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1688 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtamtInv";
            @__ctrl.CssClass = "textbox txtheight";
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control251);
            return @__ctrl;
        }
        
        public void __DataBinding__control251(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 1688 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Prefilled from Amount when the row binds. A null value leaves the box empty, and the
            // same one-way rule as the quantity box applies.
            target.Text = System.Convert.ToString(this.Eval("Amount"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Amount cell, with the textbox at Controls[1] of row.Cells[11], the last
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control250(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1686 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 1688 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control251();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1688 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Amount column, the twelfth and last added to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control249() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line 1684 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control250), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Amount";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's twelve columns in display order, and position here fixes every Cells
        /// index. Builders __BuildControl__control202, 206, 210 and 215 fill indexes 0 to 3. They
        /// are followed by Item Header at 4, Item Name at 5, Item Code at 6, Available at 7,
        /// Measure at 8, Rate (PerUnit) at 9, Quantity at 10 and Amount at 11. Inserting or
        /// reordering a column shifts every index after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control202();
            // Each column object is built fresh and added once, so the collection holds twelve
            // distinct TemplateFields.
            __ctrl.Add(@__ctrl1);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control206();
            __ctrl.Add(@__ctrl2);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control210();
            __ctrl.Add(@__ctrl3);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control215();
            __ctrl.Add(@__ctrl4);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control220();
            __ctrl.Add(@__ctrl5);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control225();
            __ctrl.Add(@__ctrl6);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control230();
            __ctrl.Add(@__ctrl7);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control235();
            __ctrl.Add(@__ctrl8);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control239();
            __ctrl.Add(@__ctrl9);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control242();
            __ctrl.Add(@__ctrl10);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control246();
            __ctrl.Add(@__ctrl11);
            
            #line 1146 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control249();
            __ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Builds the inventory GridView. It assigns the page member, sets layout, fills the
        /// columns and hooks DataBound, then returns the grid to the div builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgridInv() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Assigned before any property is set, so the page's gridInv member refers to this
            // same instance from the moment it exists.
            this.gridInv = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "gridInv";
            
            #line default
            #line hidden
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Only the twelve declared columns appear. Extra fields in the data source are
            // ignored, while a field named in an Eval call but missing from the data makes binding
            // fail.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            
            #line default
            #line hidden
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            // At 915 pixels the grid is 25 pixels narrower than the 940-pixel div that holds it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(915, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // The columns must be in place before any DataBind, because the grid creates one cell
            // per column as each row binds. The Columns collection is passed in and filled in
            // place.
            this.__BuildControl__control201(@__ctrl.Columns);
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            // gridInv_DataBound fires once after all rows have been bound. At that point every
            // row's labels and textboxes, including the hidden ones, already hold their values.
            @__ctrl.DataBound += new System.EventHandler(this.gridInv_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the scrollable box around the grid. The fixed 940 by 260 pixel size with overflow
        /// auto makes long lists scroll inside the div instead of stretching the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivGridInv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 1143 "..\..\financemod\NewChallanReceiptOther.aspx"
            this.divGridInv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1143 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "divGridInv";
            
            #line default
            #line hidden
            
            #line 1143 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Attributes["style"] = "width: 940px; height: 260px; overflow: auto;";
            
            #line default
            #line hidden
            // Children are added through IParserAccessor, so they render in the order of the calls
            // below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            global::System.Web.UI.WebControls.GridView @__ctrl1;
            // The grid is created only inside this builder, so the gridInv member is set only once
            // the div has been built.
            @__ctrl1 = this.__BuildControlgridInv();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 1144 "..\..\financemod\NewChallanReceiptOther.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total-amount label in red, bold, medium type. Nothing here sets its Text, so
        /// it renders empty until code assigns a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInvTotAmount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1115 "..\..\financemod\NewChallanReceiptOther.aspx"
            this.lblInvTotAmount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1115 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "lblInvTotAmount";
            
            #line default
            #line hidden
            
            #line 1115 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1115 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1115 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button. A click posts the form back and, after the page loads, raises
        /// btnInvSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnInvSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            this.btnInvSave = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "btnInvSave";
            
            #line default
            #line hidden
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            #line hidden
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            #line hidden
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.CssClass = "textbox btn2 textbox1";
            
            #line default
            #line hidden
            
            #line 1177 "..\..\financemod\NewChallanReceiptOther.aspx"
            // The handler is hooked at build time, so the click event is raised on every postback
            // that this button submits.
            @__ctrl.Click += new System.EventHandler(this.btnInvSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button, styled the same as Save. Its click raises btnInvDelete_Click
        /// after page load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnInvDelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            this.btnInvDelete = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "btnInvDelete";
            
            #line default
            #line hidden
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            #line hidden
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            #line hidden
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Text = "Delete";
            
            #line default
            #line hidden
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.CssClass = "textbox btn2 textbox1";
            
            #line default
            #line hidden
            
            #line 1178 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnInvDelete_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Exit button with the same styling as Save and Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnInvExit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            this.btnInvExit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.ID = "btnInvExit";
            
            #line default
            #line hidden
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            
            #line default
            #line hidden
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Text = "Exit";
            
            #line default
            #line hidden
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.CssClass = "textbox btn2 textbox1";
            
            #line default
            #line hidden
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            #line hidden
            
            #line 1179 "..\..\financemod\NewChallanReceiptOther.aspx"
            // Exit has no handler of its own: its click goes to imagebtnpopLedgerclose_Click, so
            // any change to that method also changes what Exit does.
            @__ctrl.Click += new System.EventHandler(this.imagebtnpopLedgerclose_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
