/*
 * Builds the controls for a receipt popup entirely in code. The result is a hidden overlay div
 * that holds a bordered panel, which contains the payment-entry controls, a seven-column grid of
 * payment rows and the OK, Clear and Exit buttons, plus a close image button and a search dropdown
 * and textbox. Each grid column is a TemplateField whose item template is rebuilt for every row by
 * a Build*Item method. That method adds whitespace literals and controls made by the shared
 * Create* helpers. Each control's DataBinding handler then copies one field of the row's data item
 * into its Text. The __BuildControl methods shown assign each new control to its page field and
 * return it so the caller can insert it in order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, System.Web.IHttpHandler
    {
        /// <summary>
        /// Shared by every column header and by the grid's own header style so they match. Its RGB
        /// values 12, 166, 202 are hex 0C, A6, CA, the same colour as the #0CA6CA border on Div6.
        /// </summary>
        private static readonly System.Drawing.Color GridHeaderColor = System.Drawing.Color.FromArgb(12, 166, 202);

        /// <summary>
        /// Wraps the per-row build delegate in a CompiledBindableTemplateBuilder with a null
        /// extract delegate. The template builds fresh controls for each row, but no two-way bound
        /// values are pulled back out of the row.
        /// </summary>
        private TemplateField CreateMultimodeField(string headerText, BuildTemplateMethod buildItem)
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            field.HeaderText = headerText;
            field.HeaderStyle.BackColor = GridHeaderColor;
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            return field;
        }

        /// <summary>
        /// Sets TemplateControl to this page and applies the page's theme skin before assigning the
        /// ID. The binding handler fills Text when the row is data-bound. A label created with
        /// visible false still binds and keeps its Text on the server, but it renders no HTML.
        /// </summary>
        private Label CreateBoundLabel(string id, bool visible, EventHandler binding)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            // Visible defaults to true, so it is only changed for the hidden labels.
            if (!visible)
                label.Visible = false;
            label.DataBinding += binding;
            return label;
        }

        /// <summary>
        /// Read-only textbox for a bound value. Because ReadOnly is true, ASP.NET does not load
        /// posted text back into Text, so on the server the box keeps the value it was bound with.
        /// </summary>
        private TextBox CreateReadOnlyBox(string id, EventHandler binding)
        {
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.CssClass = "  textbox txtheight";
            box.Height = new Unit(15d, UnitType.Pixel);
            box.ReadOnly = true;
            box.DataBinding += binding;
            return box;
        }

        /// <summary>
        /// Reads a field from the data item of the control's BindingContainer. The cast throws
        /// InvalidCastException if that container is not an IDataItemContainer. A null field value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EvalText(Control container, string field)
        {
            return Convert.ToString(DataBinder.Eval(((IDataItemContainer)container.BindingContainer).DataItem, field), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Serial-number column. Its item template comes from __BuildControl__control263, and it is
        /// fixed at 50 pixels wide with centred cells.
        /// </summary>
        private TemplateField BuildSerialNoField()
        {
            TemplateField field = CreateMultimodeField("S.No", new BuildTemplateMethod(__BuildControl__control263));
            field.HeaderStyle.Width = new Unit(50d, UnitType.Pixel);
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            return field;
        }

        /// <summary>
        /// Page.Eval resolves "Modevalue" against the data item currently being bound, which is the
        /// GridViewRow's item during row binding. A null value becomes an empty string. The result
        /// goes into the hidden lbl_modetypeid label.
        /// </summary>
        public void __DataBinding__control268(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(this.Eval("Modevalue"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills the visible lbl_modetype label with the row's "Mode" field.
        /// </summary>
        public void __DataBinding__control269(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(this.Eval("Mode"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Mode cell: the hidden id label goes first and the visible mode text second. The same IDs
        /// repeat on every row, and the GridViewRow naming container keeps their client IDs unique.
        /// </summary>
        private void BuildModeItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(CreateBoundLabel("lbl_modetypeid", false, new EventHandler(__DataBinding__control268)));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(CreateBoundLabel("lbl_modetype", true, new EventHandler(__DataBinding__control269)));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
        }

        private TemplateField BuildModeField()
        {
            TemplateField field = CreateMultimodeField("Mode", new BuildTemplateMethod(BuildModeItem));
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Left;
            return field;
        }

        /// <summary>
        /// Copies the row's "DDDate" field as text with current-culture conversion; no date format
        /// is applied here.
        /// </summary>
        public void __DataBinding__control273(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(this.Eval("DDDate"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Date cell holding only the lbl_mddate label.
        /// </summary>
        private void BuildDateItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(CreateBoundLabel("lbl_mddate", true, new EventHandler(__DataBinding__control273)));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
        }

        private TemplateField BuildDateField()
        {
            TemplateField field = CreateMultimodeField("Date", new BuildTemplateMethod(BuildDateItem));
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Left;
            return field;
        }

        /// <summary>
        /// Puts the row's "bankid" into the hidden lbl_mdbankid label, so the id stays on the
        /// server beside the visible bank name.
        /// </summary>
        public void __DataBinding__control277(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(this.Eval("bankid"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shows the row's "bank" field in the read-only txt_mdBank box.
        /// </summary>
        public void __DataBinding__control278(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.Text = Convert.ToString(this.Eval("bank"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Bank cell. The first literal opens a center element and the last literal closes it, so
        /// these two fragments must stay paired around the hidden id label and the read-only bank
        /// box.
        /// </summary>
        private void BuildBankItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <center>\r\n                                                            \r\n                                                            "));
            parser.AddParsedSubObject(CreateBoundLabel("lbl_mdbankid", false, new EventHandler(__DataBinding__control277)));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            parser.AddParsedSubObject(CreateReadOnlyBox("txt_mdBank", new EventHandler(__DataBinding__control278)));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </center>\r\n                                                    "));
        }

        /// <summary>
        /// Bank column, with the header fixed at 120 pixels like the branch, cheque and amount
        /// columns.
        /// </summary>
        private TemplateField BuildBankField()
        {
            TemplateField field = CreateMultimodeField("Bank", new BuildTemplateMethod(BuildBankItem));
            field.HeaderStyle.Width = new Unit(120d, UnitType.Pixel);
            return field;
        }

        /// <summary>
        /// Shows the row's "branch" field in the read-only txt_mdbranchpop box.
        /// </summary>
        public void __DataBinding__control281(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.Text = Convert.ToString(this.Eval("branch"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Branch cell: a read-only box wrapped in a center element opened and closed by the
        /// surrounding literals.
        /// </summary>
        private void BuildBranchItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <center>\r\n                                                            "));
            parser.AddParsedSubObject(CreateReadOnlyBox("txt_mdbranchpop", new EventHandler(__DataBinding__control281)));
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                                        \r\n                                                    "));
        }

        private TemplateField BuildBranchField()
        {
            TemplateField field = CreateMultimodeField("Branch", new BuildTemplateMethod(BuildBranchItem));
            field.HeaderStyle.Width = new Unit(120d, UnitType.Pixel);
            return field;
        }

        /// <summary>
        /// Shows the row's "chkddno" field in the read-only txt_mdchkddnopop box.
        /// </summary>
        public void __DataBinding__control284(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.Text = Convert.ToString(this.Eval("chkddno"), CultureInfo.CurrentCulture);
        }

        private void BuildChequeNoItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <center>\r\n                                                            "));
            parser.AddParsedSubObject(CreateReadOnlyBox("txt_mdchkddnopop", new EventHandler(__DataBinding__control284)));
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                                        \r\n                                                    "));
        }

        private TemplateField BuildChequeNoField()
        {
            TemplateField field = CreateMultimodeField("Cheque/DD No", new BuildTemplateMethod(BuildChequeNoItem));
            field.HeaderStyle.Width = new Unit(120d, UnitType.Pixel);
            return field;
        }

        /// <summary>
        /// Puts the row's "Amount" field into txt_mdAmtpop. Unlike the other boxes it is editable,
        /// so the posted value can differ from this bound value.
        /// </summary>
        public void __DataBinding__control287(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.Text = Convert.ToString(this.Eval("Amount"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The only editable box in the grid. Blur runs the client function checkFloatValue on the
        /// box, and the Style attribute right-aligns the figure. ReadOnly is never set, so posted
        /// text replaces Text on postback.
        /// </summary>
        private TextBox BuildAmountBox()
        {
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txt_mdAmtpop";
            ((IAttributeAccessor)box).SetAttribute("onblur", "checkFloatValue(this);");
            box.CssClass = "  textbox txtheight";
            box.Height = new Unit(15d, UnitType.Pixel);
            ((IAttributeAccessor)box).SetAttribute("Style", "text-align: right;");
            box.DataBinding += new EventHandler(__DataBinding__control287);
            return box;
        }

        /// <summary>
        /// Amount cell: the editable box wrapped in a center element.
        /// </summary>
        private void BuildAmountItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <center>\r\n                                                            "));
            parser.AddParsedSubObject(BuildAmountBox());
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                                    "));
        }

        private TemplateField BuildAmountField()
        {
            TemplateField field = CreateMultimodeField("Amount", new BuildTemplateMethod(BuildAmountItem));
            field.HeaderStyle.Width = new Unit(120d, UnitType.Pixel);
            return field;
        }

        /// <summary>
        /// The add order fixes each cell's index: S.No 0, Mode 1, Date 2, Bank 3, Branch 4,
        /// Cheque/DD No 5, Amount 6. Any code that reads a row's cells by position depends on this
        /// order.
        /// </summary>
        private void BuildMultimodeColumns(DataControlFieldCollection columns)
        {
            columns.Add(BuildSerialNoField());
            columns.Add(BuildModeField());
            columns.Add(BuildDateField());
            columns.Add(BuildBankField());
            columns.Add(BuildBranchField());
            columns.Add(BuildChequeNoField());
            columns.Add(BuildAmountField());
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the seven template columns appear even when the
        /// data source has more fields.
        /// </summary>
        private GridView __BuildControlgridMultimode()
        {
            GridView grid = new GridView();
            // Stores the grid in the page field before configuring it, so the page holds the same
            // instance that goes into the tree.
            gridMultimode = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gridMultimode";
            grid.AutoGenerateColumns = false;
            grid.GridLines = GridLines.Both;
            grid.Width = new Unit(460d, UnitType.Pixel);
            grid.HeaderStyle.BackColor = GridHeaderColor;
            grid.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            BuildMultimodeColumns(grid.Columns);
            return grid;
        }

        /// <summary>
        /// Common style for the popup buttons. The Style attribute fixes them at 28 by 65 pixels,
        /// and the passed handler runs on server-side Click.
        /// </summary>
        private Button CreatePopupButton(string id, string text, EventHandler click)
        {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = " textbox btn1 textbox1";
            ((IAttributeAccessor)button).SetAttribute("Style", "height: 28px;\r\n                                        width: 65px;");
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The OK button starts with Visible false, so it is neither rendered nor able to post back
        /// until server code sets Visible to true.
        /// </summary>
        private Button __BuildControlbtnyesrcpt()
        {
            Button button = CreatePopupButton("btnyesrcpt", "OK", new EventHandler(btnyesrcpt_Click));
            btnyesrcpt = button;
            button.Visible = false;
            return button;
        }

        /// <summary>
        /// The Clear button also starts hidden and runs btnCLearrcpt_Click once shown and clicked.
        /// </summary>
        private Button __BuildControlbtnCLearrcpt()
        {
            Button button = CreatePopupButton("btnCLearrcpt", "Clear", new EventHandler(btnCLearrcpt_Click));
            btnCLearrcpt = button;
            button.Visible = false;
            return button;
        }

        /// <summary>
        /// The Exit button stays visible. Its client click returns the result of
        /// hideMultimodeDive(); if that returns false, the postback and btnnorcpt_Click are
        /// cancelled.
        /// </summary>
        private Button __BuildControlbtnnorcpt()
        {
            Button button = CreatePopupButton("btnnorcpt", "Exit", new EventHandler(btnnorcpt_Click));
            btnnorcpt = button;
            button.OnClientClick = "return hideMultimodeDive();";
            return button;
        }

        /// <summary>
        /// Assembles the popup panel. The literal fragments open and close table rows and cells
        /// around the controls, so the calls must keep this exact order or the HTML nesting breaks.
        /// CreateResourceBasedLiteralControl takes a block of static markup from the page's
        /// resource by offset and length.
        /// </summary>
        private HtmlGenericControl __BuildControlDiv6()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            Div6 = div;
            div.ID = "Div6";
            ((IAttributeAccessor)div).SetAttribute("class", "table");
            ((IAttributeAccessor)div).SetAttribute("style", "background-color: White; height: 450px;\r\n                    width: 900px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 20px;\r\n                    border-radius: 10px;");
            IParserAccessor parser = div;
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14447, 515, true));
            parser.AddParsedSubObject(__BuildControllbl_mdamt());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlrblCashChkDd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                \r\n                            </td>\r\n                            <td colspan=\"2\">\r\n                                Amount\r\n                                "));
            parser.AddParsedSubObject(__BuildControltxt_mdAddAmtpop());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControlbtnAddNewRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        "));
            parser.AddParsedSubObject(__BuildControltrBankDetailsmd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControltrCardDetailsmd());
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14962, 256, true));
            // The payment grid sits between two resource markup blocks and goes above the button
            // row.
            parser.AddParsedSubObject(__BuildControlgridMultimode());
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15218, 309, true));
            parser.AddParsedSubObject(__BuildControlbtnyesrcpt());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlbtnCLearrcpt());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlbtnnorcpt());
            // Closes the center element, cell, row and table that the earlier resource markup left
            // open, then the center element around the table.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </center>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n            </center>\r\n        "));
            return div;
        }

        /// <summary>
        /// Full-width overlay placed absolutely at 15% from the top, with z-index 1000 and a
        /// translucent background. It starts with display none rather than Visible false, so it is
        /// still rendered and client script can show or hide it.
        /// </summary>
        private HtmlGenericControl __BuildControldivRecptRpt()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divRecptRpt = div;
            div.TemplateControl = this;
            div.ID = "divRecptRpt";
            ((IAttributeAccessor)div).SetAttribute("style", "height: 60em; z-index: 1000; width: 100%;\r\n            background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%; left: 0px;\r\n            display: none;");
            IParserAccessor parser = div;
            // The center element opened here closes in the last literal below, around Div6.
            parser.AddParsedSubObject(new LiteralControl("\r\n            <center>\r\n                "));
            parser.AddParsedSubObject(__BuildControlDiv6());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </center>\r\n    "));
            return div;
        }

        /// <summary>
        /// Close button for a popup. Width and Height set it to 40 pixels, while the Style
        /// attribute also gives 30-pixel sizes and an absolute position. Clicking posts back to
        /// btn_exitstaff_Click.
        /// </summary>
        private ImageButton __BuildControlImageButton5()
        {
            ImageButton button = new ImageButton();
            ImageButton5 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton5";
            button.Width = new Unit(40d, UnitType.Pixel);
            button.Height = new Unit(40d, UnitType.Pixel);
            button.ImageUrl = "~/images/close.png";
            ((IAttributeAccessor)button).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 310px;");
            button.Click += new ImageClickEventHandler(btn_exitstaff_Click);
            return button;
        }

        /// <summary>
        /// Adds two choices: "0" for search by name and "1" for search by code. Code that checks
        /// the selected value relies on these strings.
        /// </summary>
        private void BuildSearchItems(ListItemCollection items)
        {
            ListItem byName = new ListItem();
            byName.Text = "Search By Name";
            byName.Value = "0";
            items.Add(byName);

            ListItem byCode = new ListItem();
            byCode.Text = "Search By Code";
            byCode.Value = "1";
            items.Add(byCode);
        }

        /// <summary>
        /// AutoPostBack makes any change of choice post back at once and raise
        /// ddlsearch1_OnSelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControlddlsearch1()
        {
            DropDownList list = new DropDownList();
            ddlsearch1 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlsearch1";
            list.CssClass = "textbox1 ddlheight3";
            list.AutoPostBack = true;
            BuildSearchItems(list.Items);
            list.SelectedIndexChanged += new EventHandler(ddlsearch1_OnSelectedIndexChanged);
            return list;
        }

        /// <summary>
        /// Starts with Visible false, so the search box is not rendered until server code makes it
        /// visible.
        /// </summary>
        private TextBox __BuildControltxtsearch1()
        {
            TextBox box = new TextBox();
            txtsearch1 = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtsearch1";
            box.Visible = false;
            box.CssClass = "textbox textbox1 txtheight4";
            return box;
        }
    }
}
