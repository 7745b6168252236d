/*
 * Builds the amount, payment and financial-year columns of a fee grid, and the list that places
 * all sixteen of the grid's columns in order. Each column is a TemplateField whose item template
 * calls a build method once per grid row. That method creates the row's controls, surrounds them
 * with literal centering markup and, for most amount boxes, attaches a keystroke filter. Each
 * bound control registers a DataBinding handler that reads one field of the row's data item
 * through Eval and writes it as text in the current culture. Values appear only when the grid is
 * data-bound.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler {
        
        /// <summary>
        /// Left-aligns the Fee Type cells. The other columns here centre their content with literal
        /// markup instead, so this style is what sets this column apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Creates the "Fee Type" column. The ItemTemplate delegate runs once for every row the
        /// grid creates, so each row gets its own set of controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control106() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means no value-extraction delegate, so the grid's two-way
            // binding gets nothing back from this template. Code that needs row values must read
            // them from the controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107), null);
            @__ctrl.HeaderText = "Fee Type";
            // Every header in this set uses the same colour and centred alignment. A colour change
            // has to be made in each column builder to stay consistent.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Only this column fixes a header width, 150 pixels. The widths of the other columns
            // come from their textbox widths and content.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Item style is passed to a helper rather than set inline. The helper only changes
            // horizontal alignment, so the other item style properties stay at their defaults.
            this.__BuildControl__control114(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of the row's Fee_Amount. It posts back with the form next to the editable
        /// txt_fee_amt, so the bound amount is still on hand after the user changes the textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control117() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hf_fee_amt";
            // The handler runs when the row is data-bound, not here. Until then the hidden value
            // is empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control117);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills hf_fee_amt from the current row. The handler must be public because the page wires
        /// it as a delegate target.
        /// </summary>
        public void __DataBinding__control117(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Eval reads Fee_Amount from the data item the grid is binding. A database null comes
            // back as DBNull, which Convert.ToString turns into an empty string. A data item
            // without a Fee_Amount field makes Eval throw. A value of 1250.5 becomes "1250.5",
            // with the decimal separator of the current culture.
            @__ctrl.Value = System.Convert.ToString(this.Eval("Fee_Amount"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Editable fee amount box for one row. Its text comes from the same Fee_Amount field as
        /// hf_fee_amt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control118() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties, so the ID, CSS class, size and
            // attributes set below override anything the page's style sheet theme sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_fee_amt";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            // Any committed change runs the page's client function checkfeeamount. Its return
            // value becomes the handler's result.
            @__ctrl.Attributes["onchange"] = "return checkfeeamount();";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = false;
            // Right-aligns the typed digits, so amounts line up down the column.
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // Binding overwrites Text with Fee_Amount each time the row is data-bound. If the grid
            // is rebound after the user edits, the typed value is replaced.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control118);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's Fee_Amount into txt_fee_amt, converted with the current culture just
        /// like the hidden field.
        /// </summary>
        public void __DataBinding__control118(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Fee_Amount"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Limits keystrokes in the row's fee textbox to digits and the dot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control119() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filterextender1";
            // The target ID is looked up inside the row's naming container. Every row's filter
            // therefore attaches to that same row's txt_fee_amt, even though all rows share the
            // ID.
            @__ctrl.TargetControlID = "txt_fee_amt";
            // Combining Numbers with Custom allows the digits 0 to 9 plus the characters in
            // ValidChars. A minus sign, comma or letter typed into the box is dropped.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            // With the dot allowed, a user can type 1250.50, but not 1,250.50 or -10.
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Fee Amt column, run once per row. Children are added in
        /// markup order: the opening centre tag, the hidden field, the textbox, the closing tag,
        /// then the filter. The hidden field therefore sits before the textbox in the rendered
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control116(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literal strings carry the page's whitespace and the centre tags. Only the tags
            // affect layout; the whitespace is carried through as written.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            // Each call creates a new HiddenField, so rows never share a control instance.
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl2);
            // The centre tag closes after the textbox. The filter that follows sits outside it,
            // which is fine because the filter attaches by target ID rather than by position.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            // The filter is added to the same container as its target. The naming-container lookup
            // on TargetControlID depends on that.
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl3 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Fee Amt" column, whose rows are built by the centred hidden-field, textbox
        /// and filter template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control115() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // As with the other columns, no extraction delegate is passed. Edited amounts are read
            // from txt_fee_amt and hf_fee_amt, not through two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116), null);
            @__ctrl.HeaderText = "Fee Amt";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of the row's Deduct value. Like hf_fee_amt, it posts back next to the
        /// editable deduction box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control122() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hf_deduct_amt";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control122);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills hf_deduct_amt from the row's Deduct field. A database null becomes an empty
        /// string.
        /// </summary>
        public void __DataBinding__control122(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Deduct"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Editable deduction box. It is 60 pixels wide, narrower than the 70-pixel fee box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control123() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_deduct_amt";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // A deduction change runs the same checkfeeamount function as a fee change, so editing
            // either box of a row triggers the same client check.
            @__ctrl.Attributes["onchange"] = "return checkfeeamount();";
            @__ctrl.ReadOnly = false;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control123);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's Deduct value into txt_deduct_amt in the current culture. A later rebind
        /// replaces whatever the user typed.
        /// </summary>
        public void __DataBinding__control123(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Deduct"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keystroke filter for the deduction box. It has the same digits-plus-dot rule as the fee
        /// filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control124() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filterextender2";
            // Resolved inside the row, so the filter attaches to that row's txt_deduct_amt.
            @__ctrl.TargetControlID = "txt_deduct_amt";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Deduction column. It has the same layout as the fee column:
        /// hidden copy, editable box, then the filter outside the centre tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control121(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl3 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Deduction" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control120() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control121), null);
            @__ctrl.HeaderText = "Deduction";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Box showing the row's Total. Unlike the fee and deduction boxes, it sets no onchange
        /// handler, so editing it runs no client check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control127() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_tot_amt";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            // At 50 pixels, this box matches the Paid and Balance boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control127);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txt_tot_amt from the row's Total field. The box has no hidden copy, so after an
        /// edit only the typed text posts back.
        /// </summary>
        public void __DataBinding__control127(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Total"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keystroke filter for the total box, limited to digits and the dot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control128() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filterextender3";
            @__ctrl.TargetControlID = "txt_tot_amt";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Total column. It holds only the textbox and its filter, with
        /// no hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl2 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Total" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control125() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126), null);
            @__ctrl.HeaderText = "Total";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for the row's PaidAmt. It has no onchange handler, like the total box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control131() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_paid_amt";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes PaidAmt into txt_paid_amt using the current culture.
        /// </summary>
        public void __DataBinding__control131(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("PaidAmt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keystroke filter for the paid box, targeting txt_paid_amt in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control132() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filterextender4";
            @__ctrl.TargetControlID = "txt_paid_amt";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Paid column: the centred textbox followed by its filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl2 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Paid" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control129() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), null);
            @__ctrl.HeaderText = "Paid";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for the row's BalAmt. It has the same size and alignment as the Total and Paid
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control135() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_bal_amt";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes BalAmt into txt_bal_amt. A database null shows as an empty box.
        /// </summary>
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("BalAmt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keystroke filter for the balance box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control136() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filterextender5";
            @__ctrl.TargetControlID = "txt_bal_amt";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Balance column: the centred textbox followed by its filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control134(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl2 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Balance" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control133() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134), null);
            @__ctrl.HeaderText = "Balance";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Entry box for the amount to pay in this row. It is the only box here with focus and blur
        /// handlers, and the only amount box with no keystroke filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control139() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_tobepaid_amt";
            // The placeholder shows 0.00 while the box is empty. This matches the value that
            // onblur writes back.
            @__ctrl.Attributes["placeholder"] = "0.00";
            @__ctrl.CssClass = "  textbox txtheight";
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // When focus arrives and the element with ID rdo_challan is not checked, the box is
            // cleared before checkpaidamount runs. For example, a box showing 500 becomes empty.
            // When rdo_challan is checked, the value is kept.
            @__ctrl.Attributes["onfocus"] = "if(document.getElementById(\'rdo_challan\').checked == false)this.value=\'\';re" +
                "turn checkpaidamount();";
            // A committed change runs checkpaidamount, the same function the focus and blur
            // handlers call.
            @__ctrl.Attributes["onchange"] = "return checkpaidamount();";
            // Leaving the box empty puts 0.00 back before the check runs. For example, clearing
            // 500 on focus and then tabbing away leaves 0.00, not an empty string.
            @__ctrl.Attributes["onblur"] = "if(this.value==\'\')this.value=\'0.00\';return checkpaidamount();";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txt_tobepaid_amt from ToBePaid. If the field is null, the text is empty, so the
        /// placeholder shows until the user focuses and leaves the box.
        /// </summary>
        public void __DataBinding__control139(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ToBePaid"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the To Be Paid column. It holds only the centred textbox, with no
        /// filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control138(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "To Be Paid" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control137() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control138), null);
            @__ctrl.HeaderText = "To Be Paid";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label holding the row's finyearfk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control142() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblfinfk";
            // Because Visible is false, nothing is rendered to the browser. The Text is still kept
            // in view state, so server code can read it from the row on postback while view state
            // is enabled.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control142);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblfinfk from finyearfk in the current row. It runs even though the label is
        /// hidden.
        /// </summary>
        public void __DataBinding__control142(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("finyearfk"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Visible label showing the row's finyear text, 80 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control143() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblfinyear";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control143);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's finyear into lblfinyear.
        /// </summary>
        public void __DataBinding__control143(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("finyear"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the Financial Year column. It places the hidden finyearfk label
        /// before the visible finyear label, both inside one centre block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <center>\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </center>\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the "Financial Year" column. The column is explicitly visible, although its
        /// first label is not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control140() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), null);
            @__ctrl.HeaderText = "Financial Year";
            @__ctrl.Visible = true;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection. Columns appear from left to right in the order they
        /// are added, so reordering these calls moves them on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Eight columns go in first, from the builders called here through control101. Their
            // content is defined outside these builders.
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control97();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl8);
            // Fee Type is the ninth column added, at index 8. Fee Amt, Deduction, Total, Paid,
            // Balance and To Be Paid follow at indexes 9 through 14.
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10 = this.__BuildControl__control115();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.TemplateField __ctrl11 = this.__BuildControl__control120();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.TemplateField __ctrl12 = this.__BuildControl__control125();
            __ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.TemplateField __ctrl13 = this.__BuildControl__control129();
            __ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.TemplateField __ctrl14 = this.__BuildControl__control133();
            __ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.TemplateField __ctrl15 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl15);
            // Financial Year is added last, at index 15, which makes sixteen columns in all.
            System.Web.UI.WebControls.TemplateField __ctrl16 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl16);
        }
    }
}
