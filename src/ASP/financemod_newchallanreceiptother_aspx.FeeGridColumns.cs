/*
 * Builds the Print button and the template columns of a fee grid on this receipt page, and fills
 * each grid row's labels from that row's data item. Each column method creates a TemplateField
 * whose item template points at a cell-building method. That method adds literal markup and new
 * labels or check boxes to the cell in the order they render. Label builders attach DataBinding
 * handlers, so no text exists until the grid binds. At that point each handler reads one named
 * field of the current data item through Eval. Several labels and columns are hidden but still
 * bound, so codes and keys stay with each row for server code that reads the row back on postback.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using FarPoint.Web.Spread;
    using System.Runtime.CompilerServices;
    
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Print button and stores it in the page's btn_print field so other page code
        /// can reach it. Its Click event is wired to btn_print_Click, which runs on the server
        /// after the browser posts back from a click.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_print() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_print = @__ctrl;
            // The skin is applied before the explicit settings below, so the colour, CSS classes
            // and font set here win over whatever a theme skin supplies for buttons.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_print";
            // The three-int FromArgb overload builds the colour from fixed red, green and blue
            // bytes and gives it full opacity, alpha 255.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(153)))), ((int)(((byte)(253)))));
            @__ctrl.Text = "Print";
            @__ctrl.CssClass = "textbox btn2 textbox1";
            // Font.Names takes a list of family names in preference order; with a single entry the
            // browser falls back to its own default if that family is missing.
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.FontSize.Medium);
            // Without this subscription the button would still post the form back, but no server
            // handler would run for the click.
            @__ctrl.Click += new System.EventHandler(this.btn_print_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the S.No column. It reads no data field and takes its text only
        /// from the row's position.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control74() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Every templated control in this document is tied to the page as its template context
            // in the same way, before its skin and settings are applied.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_serial";
            // Text stays empty here and is filled later, when the row holding this label
            // data-binds and raises DataBinding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns the row's zero-based display index into a one-based serial number, so the third
        /// row, with DisplayIndex 2, shows "3". DisplayIndex counts rows as displayed, so on a
        /// paged grid the numbering starts again at 1 on each page instead of continuing from
        /// earlier pages.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            // The binding container is the row that holds the label. The cast requires that row to
            // implement IDataItemContainer, which grid rows do, and it throws InvalidCastException
            // if the label is ever placed in a container that does not.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString((Container.DisplayIndex + 1), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one S.No cell with a whitespace literal, the serial label and another literal, in
        /// that order. The template runs once per data row, so each row gets its own label
        /// instance, and the repeated ID lbl_serial stays unique within that row's naming
        /// container.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_serial;
            lbl_serial = this.__BuildControl__control74();
            __parser.AddParsedSubObject(lbl_serial);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Centres only the body cells of the S.No column; the header's alignment is set separately
        /// on HeaderStyle in the column builder.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the S.No column. The item template wraps the cell-building method, and because no
        /// value-extraction method is supplied, the template only displays data and gives nothing
        /// back when the grid collects edited values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control72() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73), null);
            @__ctrl.HeaderText = "S.No";
            // Every column builder in this document repeats this header colour, so changing the
            // look of the headers means changing each one.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control75(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ledger selection check box. It has no server handler and AutoPostBack is not
        /// set, so ticking it does not post back, and the server sees its checked state only on the
        /// next postback from another control.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control78() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_selectLedger";
            // This string is written into the rendered markup as the onchange attribute, so the
            // browser calls the client function checkpaidamount1 whenever the box changes and
            // returns whatever that function returns.
            @__ctrl.Attributes["onchange"] = "return checkpaidamount1();";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one cell of the visible Select column with the ledger check box between two
        /// whitespace literals; a new box is built for every row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox cb_selectLedger;
            cb_selectLedger = this.__BuildControl__control78();
            __parser.AddParsedSubObject(cb_selectLedger);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the visible Select column that holds the ledger check box. Two columns in this
        /// document carry the header text "Select", and this one is shown.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control76() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The template is instantiated per row, so each row's check box can be found from that
            // row by its ID, cb_selectLedger.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control77), null);
            @__ctrl.HeaderText = "Select";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control79(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second selection check box with no script attribute and no event handler, so
        /// its state changes only on the server or through the form post.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control82() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_selectgrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one cell of the hidden Select column with the cb_selectgrid box between whitespace
        /// literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox cb_selectgrid;
            cb_selectgrid = this.__BuildControl__control82();
            __parser.AddParsedSubObject(cb_selectgrid);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Centres this column's body cells and fixes their width at 60 pixels, which is emitted as
        /// a pixel width on each cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the second Select column, which starts hidden. Its header and cells are not
        /// rendered while Visible is false, so users cannot tick these boxes unless page code makes
        /// the column visible.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control80() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control81), null);
            @__ctrl.HeaderText = "Select";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            this.__BuildControl__control83(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the roll number label, fixed at 80 pixels to match the 80-pixel header width of
        /// its column.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control86() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_roll_no";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control86);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page.Eval evaluates the named field against the data item currently being bound, so it
        /// works only inside data binding and throws outside it. A null or DBNull value becomes an
        /// empty string through Convert.ToString. A data item without a Roll_No field makes Eval
        /// throw instead.
        /// </summary>
        public void __DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Roll_No"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the registration number label, which starts hidden. It is still bound, so its
        /// text exists on the server even though nothing is rendered for it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control87() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_reg_no";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control87);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same Eval pattern as the roll number, reading the Reg_No field of the current row.
        /// </summary>
        public void __DataBinding__control87(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Reg_No"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the Roll No cell as two centre blocks: the visible roll number, then the hidden
        /// registration number. The literal strings open and close the center tags around each
        /// label, so moving a label means moving the literals that surround it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            global::System.Web.UI.WebControls.Label lbl_roll_no;
            lbl_roll_no = this.__BuildControl__control86();
            __parser.AddParsedSubObject(lbl_roll_no);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </center>\r\n                                        <center>\r\n                                            "));
            global::System.Web.UI.WebControls.Label lbl_reg_no;
            lbl_reg_no = this.__BuildControl__control87();
            __parser.AddParsedSubObject(lbl_reg_no);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </center>\r\n                                    "));
        }
        
        /// <summary>
        /// Applies no settings, so the Roll No body cells keep the grid's default item style.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        }
        
        /// <summary>
        /// Builds the Roll No column, which starts hidden, with a header width of 80 pixels that
        /// matches the roll number label. While it is hidden, none of its cells, including both
        /// labels, reach the browser.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control84() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control85), null);
            @__ctrl.HeaderText = "Roll No";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control88(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the student name label at 150 pixels, the same as the header width set on its
        /// column.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control91() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_stud_name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control91);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Stud_Name field of the row being bound; a null value shows as empty text.
        /// </summary>
        public void __DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Stud_Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one Student Name cell with the name label between whitespace literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_stud_name;
            lbl_stud_name = this.__BuildControl__control91();
            __parser.AddParsedSubObject(lbl_stud_name);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Left-aligns the body cells so names line up, while the header stays centred.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the Student Name column, which starts hidden, with a 150-pixel header width and
        /// left-aligned cells.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control89() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90), null);
            @__ctrl.HeaderText = "Student Name";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control92(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the degree label at 150 pixels, matching its column's header width.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control95() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_degree";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control95);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Degree field of the row being bound.
        /// </summary>
        public void __DataBinding__control95(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Degree"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one Degree cell with the degree label between whitespace literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_degree;
            lbl_degree = this.__BuildControl__control95();
            __parser.AddParsedSubObject(lbl_degree);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Left-aligns the Degree body cells.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the Degree column, which starts hidden, with a 150-pixel header and left-aligned
        /// cells.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control93() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control94), null);
            @__ctrl.HeaderText = "Degree";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control96(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden term code label. Its bound TextCode value stays with the row for
        /// server code while only the term value is shown.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control99() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_textCode";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the TextCode field of the row being bound.
        /// </summary>
        public void __DataBinding__control99(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("TextCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the visible term value label at 55 pixels, the same as the Term column's header
        /// width.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control100() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_textval";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control100);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Textval field of the row being bound.
        /// </summary>
        public void __DataBinding__control100(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Textval"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Puts the hidden code label and the visible value label inside one centre block, so each
        /// Term cell shows only the value but keeps both on the server. The closing center tag is
        /// part of the final literal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            global::System.Web.UI.WebControls.Label lbl_textCode;
            lbl_textCode = this.__BuildControl__control99();
            __parser.AddParsedSubObject(lbl_textCode);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label lbl_textval;
            lbl_textval = this.__BuildControl__control100();
            __parser.AddParsedSubObject(lbl_textval);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the visible Term column. It sets no item style, so the centring of its cells
        /// comes only from the center tags in the cell markup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control97() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control98), null);
            @__ctrl.HeaderText = "Term";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(55, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible header name label at 150 pixels, matching the Header Name column's
        /// header width.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control103() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_hdrName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control103);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Header_Name field of the row being bound.
        /// </summary>
        public void __DataBinding__control103(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Header_Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden header id label, which keeps the row's Header_Id on the server
        /// alongside the visible name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control104() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_hdrid";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Header_Id field of the row being bound.
        /// </summary>
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Header_Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one Header Name cell with the visible name label followed by the hidden id label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_hdrName;
            lbl_hdrName = this.__BuildControl__control103();
            __parser.AddParsedSubObject(lbl_hdrName);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_hdrid;
            lbl_hdrid = this.__BuildControl__control104();
            __parser.AddParsedSubObject(lbl_hdrid);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Left-aligns the Header Name body cells.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the visible Header Name column with a 150-pixel header and left-aligned cells.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control101() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control102), null);
            @__ctrl.HeaderText = "Header Name";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control105(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible fee type label at 150 pixels; it is the only label shown in its cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control108() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_feetype";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control108);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Fee_Type field of the row being bound.
        /// </summary>
        public void __DataBinding__control108(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Fee_Type"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden fee code label, which carries the row's Fee_Code value on the server.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control109() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_feecode";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control109);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Fee_Code field of the row being bound.
        /// </summary>
        public void __DataBinding__control109(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Fee_Code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden label that carries the row's ChlTaken value.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control110() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_chltkn";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control110);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the ChlTaken field of the row being bound; a null value becomes empty text.
        /// </summary>
        public void __DataBinding__control110(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ChlTaken"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden label that carries the row's MonwiseMon value.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control111() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_monwiseMon";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control111);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the MonwiseMon field of the row being bound.
        /// </summary>
        public void __DataBinding__control111(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("MonwiseMon"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden label with ID lbl_monwiseYea. It is bound to the field MonwiseYear, so
        /// the control ID and the field name are spelled differently.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control112() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_monwiseYea";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the MonwiseYear field, not a field named after the label's ID.
        /// </summary>
        public void __DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("MonwiseYear"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the hidden label that carries the row's FeeallotPk value.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control113() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_FeeallotPk";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the FeeallotPk field of the row being bound.
        /// </summary>
        public void __DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("FeeallotPk"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one fee cell with six labels, and only the first, the fee type, is visible. All
        /// six bind when the row binds, so server code can read any of them from a row by ID, for
        /// example with row.FindControl("lbl_feecode"). Because each row has its own naming
        /// container, the same IDs never clash between rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_feetype;
            lbl_feetype = this.__BuildControl__control108();
            __parser.AddParsedSubObject(lbl_feetype);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_feecode;
            lbl_feecode = this.__BuildControl__control109();
            __parser.AddParsedSubObject(lbl_feecode);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_chltkn;
            lbl_chltkn = this.__BuildControl__control110();
            __parser.AddParsedSubObject(lbl_chltkn);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_monwiseMon;
            lbl_monwiseMon = this.__BuildControl__control111();
            __parser.AddParsedSubObject(lbl_monwiseMon);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_monwiseYea;
            lbl_monwiseYea = this.__BuildControl__control112();
            __parser.AddParsedSubObject(lbl_monwiseYea);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label lbl_FeeallotPk;
            lbl_FeeallotPk = this.__BuildControl__control113();
            __parser.AddParsedSubObject(lbl_FeeallotPk);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
    }
}
#pragma warning restore 1591
