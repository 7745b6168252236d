/*
 * Builds part of a page's control tree in code. It covers an inventory ledger search panel inside
 * a ledger popup, a history popup with a scrolling grid, and a payment block. That block has a
 * Cash/Cheque/DD/Card radio list, bank and card detail rows, and a serial-number label for a
 * data-bound template. Builders for named controls store the new control in the page field of the
 * same name, then set properties, client script attributes and server event handlers. Container
 * builders call their child builders in render order and interleave literal markup, so the order
 * of AddParsedSubObject calls is the order of the emitted HTML. Popups and detail rows render with
 * display:none for client script to reveal, while the inventory panel is kept out of the output
 * server-side.
 */
using AjaxControlToolkit;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, IHttpHandler
    {
        /// <summary>
        /// Assembles the inventory search panel: a ledger list and store, category and item
        /// selectors in one table row, a search header list with code and name boxes, a grid
        /// container, a total label and Save/Delete/Exit buttons. Each child builder is called at
        /// the spot where its control must appear, between literal cell and table markup.
        /// </summary>
        [DebuggerNonUserCode]
        private Panel __BuildControlpnlInventLedger()
        {
            Panel control = new Panel();
            // The page field is set before any child is built, so page code can reach the panel
            // through pnlInventLedger as soon as this builder has run.
            this.pnlInventLedger = control;
            // The skin is applied first so that the properties set below override any value the
            // theme skin supplies.
            control.ApplyStyleSheetSkin(this);
            control.ID = "pnlInventLedger";
            // Visible=false keeps the panel and all its children out of the rendered HTML
            // entirely, so client script cannot reveal it; server code has to set Visible to true
            // before it shows up.
            control.Visible = false;
            IParserAccessor parserAccessor = (IParserAccessor)control;
            // Inserts a block of static markup read from the page's resource data at the given
            // offset and length, in place of an inline string.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11093, 345, true));
            parserAccessor.AddParsedSubObject(this.__BuildControlddlLedgerInv());
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11438, 371, true));
            parserAccessor.AddParsedSubObject(this.__BuildControlupdStoreInv());
            // Each of these literals closes the previous table cell and opens the next, so the
            // selectors that follow land one per cell across the same row.
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlupItemHcInv());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlupItemSHcInv());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlupdItemCdInv());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlupItemNmInv());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnItemInvSearch());
            // Static markup from the resource data separates the selector row from the search
            // header list and its text boxes.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11809, 374, true));
            parserAccessor.AddParsedSubObject(this.__BuildControlddlInvSearchHdr());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxtInvSrchCode());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            // Each extender is added right after the text box it sits beside; extenders find their
            // target by ID at render time, so keeping the target's ID stable matters more than the
            // position.
            parserAccessor.AddParsedSubObject(this.__BuildControlAutoCompleteExtenderSrcCode());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender5());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxtInvSrchName());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlAutoCompleteExtenderSrcName());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender7());
            // Closes the search table and opens a centered area for the results grid, the total
            // and the action buttons.
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    <center>\r\n                        <br />\r\n                        "));
            parserAccessor.AddParsedSubObject(this.__BuildControldivGridInv());
            // The wide left padding on this span pushes the total label toward the right edge,
            // under the grid.
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                        <span style=\"width: 100%; text-align: right; padding-right: 25px; padding-left: 700px;\">\r\n                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControllblInvTotAmount());
            parserAccessor.AddParsedSubObject(new LiteralControl("</span>\r\n                        <div style=\"padding-top: 5px; text-align: center;\">\r\n                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnInvSave());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnInvDelete());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnInvExit());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                    </center>\r\n                "));
            return control;
        }

        /// <summary>
        /// Builds the ledger popup: a close button, static heading markup, the rblCommInv radio
        /// list, and then both the common and the inventory ledger panels. They share one popup,
        /// but only the common panel can render until server code makes the inventory panel
        /// visible.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldiv_HeaderLed()
        {
            HtmlGenericControl control = new HtmlGenericControl("div");
            this.div_HeaderLed = control;
            // Binds the div to this page as its template control, as the other directly built HTML
            // containers here are.
            control.TemplateControl = this;
            control.ID = "div_HeaderLed";
            ((IAttributeAccessor)control).SetAttribute("style", "display: none;");
            ((IAttributeAccessor)control).SetAttribute("class", "popupstyle popupheight1 ");
            IParserAccessor parserAccessor = (IParserAccessor)control;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlImageButton2());
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12183, 592, true));
            parserAccessor.AddParsedSubObject(this.__BuildControlrblCommInv());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlpnlCommonLedger());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            parserAccessor.AddParsedSubObject(this.__BuildControlpnlInventLedger());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        "));
            return control;
        }

        /// <summary>
        /// Builds the close button of the history popup. The click first runs hideDiv() in the
        /// browser; if that script returns false the postback is cancelled and
        /// imagebtnpopHistclose_Click never runs on the server.
        /// </summary>
        [DebuggerNonUserCode]
        private ImageButton __BuildControlImageButton4()
        {
            ImageButton control = new ImageButton();
            this.ImageButton4 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "ImageButton4";
            control.Width = Unit.Pixel(40);
            control.Height = Unit.Pixel(40);
            control.ImageUrl = "~/images/close.png";
            ((IAttributeAccessor)control).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 75px; margin-left: 440px;");
            control.OnClientClick = "return hideDiv();";
            control.Click += new ImageClickEventHandler(this.imagebtnpopHistclose_Click);
            return control;
        }

        /// <summary>
        /// Builds the history grid. With AutoGenerateColumns on, its columns come entirely from
        /// whatever data source is bound, so adding or renaming source columns changes the grid
        /// with no edit here.
        /// </summary>
        [DebuggerNonUserCode]
        private GridView __BuildControlgridHist()
        {
            GridView control = new GridView();
            this.gridHist = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "gridHist";
            control.AutoGenerateColumns = true;
            control.GridLines = GridLines.Both;
            control.Width = Unit.Pixel(830);
            // Header colour as RGB (12, 166, 202) with centered header text.
            control.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            control.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            // grid_HeaderLedger_OnDataBound runs after every DataBind on this grid, once all rows
            // have been created.
            control.DataBound += new EventHandler(this.grid_HeaderLedger_OnDataBound);
            return control;
        }

        /// <summary>
        /// Builds the fixed 900 by 320 pixel scroll box around the history grid. The 830-pixel grid
        /// fits inside its width, and overflow:auto adds a scrollbar once the rows exceed 320
        /// pixels of height.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldiv3()
        {
            HtmlGenericControl control = new HtmlGenericControl("div");
            this.div3 = control;
            control.ID = "div3";
            ((IAttributeAccessor)control).SetAttribute("style", "width: 900px; height: 320px; overflow: auto;");
            IParserAccessor parserAccessor = (IParserAccessor)control;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parserAccessor.AddParsedSubObject(this.__BuildControlgridHist());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return control;
        }

        /// <summary>
        /// Builds the history popup: the close button, static heading markup from the resource
        /// data, the scrolling grid container, and closing markup that holds an empty centered div.
        /// Like the ledger popup it is rendered hidden and left for client script to show.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldiv_History()
        {
            HtmlGenericControl control = new HtmlGenericControl("div");
            this.div_History = control;
            control.TemplateControl = this;
            control.ID = "div_History";
            ((IAttributeAccessor)control).SetAttribute("class", "popupstyle popupheight1 ");
            ((IAttributeAccessor)control).SetAttribute("style", "display: none;");
            IParserAccessor parserAccessor = (IParserAccessor)control;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlImageButton4());
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12775, 560, true));
            parserAccessor.AddParsedSubObject(this.__BuildControldiv3());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                    <div style=\"padding-top: 5px; text-align: center;\">\r\n                        \r\n                    </div>\r\n                </center>\r\n            </div>\r\n        "));
            return control;
        }

        /// <summary>
        /// Builds the red, bold, medium-size amount label. No text is set here, so it renders empty
        /// until other code assigns Text.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControllbl_mdamt()
        {
            Label control = new Label();
            this.lbl_mdamt = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "lbl_mdamt";
            control.ForeColor = System.Drawing.Color.Red;
            control.Font.Bold = true;
            control.Font.Size = FontUnit.Medium;
            return control;
        }

        /// <summary>
        /// Cash is the only item marked Selected, so it is the default choice when the list is
        /// first rendered.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control253()
        {
            return new ListItem()
            {
                Selected = true,
                Value = "1",
                Text = "Cash"
            };
        }

        /// <summary>
        /// The item values are "1", "2", "3" and "6", not a running sequence, so code that reads
        /// SelectedValue must compare against these exact strings rather than positions.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control254()
        {
            return new ListItem()
            {
                Value = "2",
                Text = "Cheque"
            };
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control255()
        {
            return new ListItem()
            {
                Value = "3",
                Text = "DD"
            };
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control256()
        {
            return new ListItem()
            {
                Value = "6",
                Text = "Card"
            };
        }

        /// <summary>
        /// Adds the four payment items in the order Cash, Cheque, DD, Card; with horizontal repeat
        /// direction this is also their left-to-right order on screen.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control252(ListItemCollection __ctrl)
        {
            ListItem listItem1 = this.__BuildControl__control253();
            __ctrl.Add(listItem1);
            ListItem listItem2 = this.__BuildControl__control254();
            __ctrl.Add(listItem2);
            ListItem listItem3 = this.__BuildControl__control255();
            __ctrl.Add(listItem3);
            ListItem listItem4 = this.__BuildControl__control256();
            __ctrl.Add(listItem4);
        }

        /// <summary>
        /// Builds the payment-type radio list. Its onchange attribute calls ModeChanged() in the
        /// browser, and since this builder does not turn on AutoPostBack, changing the selection
        /// runs only that script and does not post back.
        /// </summary>
        [DebuggerNonUserCode]
        private RadioButtonList __BuildControlrblCashChkDd()
        {
            RadioButtonList control = new RadioButtonList();
            this.rblCashChkDd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "rblCashChkDd";
            control.RepeatDirection = RepeatDirection.Horizontal;
            ((IAttributeAccessor)control).SetAttribute("onchange", "return ModeChanged();");
            this.__BuildControl__control252(control.Items);
            return control;
        }

        /// <summary>
        /// Builds the amount box. It starts at "0.00" and is right-aligned; on blur the browser
        /// calls checkFloatValue on it, and on focus it calls myFunction.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxt_mdAddAmtpop()
        {
            TextBox control = new TextBox();
            this.txt_mdAddAmtpop = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txt_mdAddAmtpop";
            control.Text = "0.00";
            ((IAttributeAccessor)control).SetAttribute("onblur", "checkFloatValue(this);");
            control.CssClass = "  textbox txtheight";
            control.Height = Unit.Pixel(15);
            ((IAttributeAccessor)control).SetAttribute("Style", "text-align: right;");
            ((IAttributeAccessor)control).SetAttribute("onfocus", "myFunction(this)");
            return control;
        }

        /// <summary>
        /// Builds the Add button. validateMultiMode() runs first in the browser; a false result
        /// cancels the postback, so btnAddNewRow_onClick only runs after that script returns true.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddNewRow()
        {
            System.Web.UI.WebControls.Button control = new System.Web.UI.WebControls.Button();
            this.btnAddNewRow = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "btnAddNewRow";
            control.CssClass = "textbox textbox1 btn2";
            control.Text = "Add";
            control.OnClientClick = "return validateMultiMode();";
            control.Click += new EventHandler(this.btnAddNewRow_onClick);
            return control;
        }

        /// <summary>
        /// Builds the "+" button placed before the bank list. It has no client-side script, so
        /// every click posts back and runs btnplus1_OnClick.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnplus1()
        {
            System.Web.UI.WebControls.Button control = new System.Web.UI.WebControls.Button();
            this.btnplus1 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "btnplus1";
            control.Text = "+";
            control.CssClass = "textbox btn textbox1";
            control.Font.Bold = true;
            control.Click += new EventHandler(this.btnplus1_OnClick);
            return control;
        }

        /// <summary>
        /// Builds the bank list. This builder adds no items, so the list is empty unless other code
        /// fills it.
        /// </summary>
        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlmdBankAdd()
        {
            DropDownList control = new DropDownList();
            this.ddlmdBankAdd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "ddlmdBankAdd";
            control.CssClass = "  textbox  ddlheight1";
            return control;
        }

        /// <summary>
        /// Builds the "-" button placed after the bank list; like "+", every click posts back, here
        /// to btnminus1_OnClick.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnminus1()
        {
            System.Web.UI.WebControls.Button control = new System.Web.UI.WebControls.Button();
            this.btnminus1 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "btnminus1";
            control.Text = "-";
            control.CssClass = "textbox btn textbox1";
            control.Font.Bold = true;
            control.Click += new EventHandler(this.btnminus1_OnClick);
            return control;
        }

        /// <summary>
        /// Builds the date box that CalendarExtender3 attaches to by the ID "txt_datemd".
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxt_datemd()
        {
            TextBox control = new TextBox();
            this.txt_datemd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txt_datemd";
            control.CssClass = "textbox txtheight";
            return control;
        }

        /// <summary>
        /// Attaches a pop-up calendar to the date box. TargetControlID must match the text box ID
        /// exactly, so renaming either side breaks the link.
        /// </summary>
        [DebuggerNonUserCode]
        private CalendarExtender __BuildControlCalendarExtender3()
        {
            CalendarExtender control = new CalendarExtender();
            this.CalendarExtender3 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "CalendarExtender3";
            control.TargetControlID = "txt_datemd";
            control.CssClass = "cal_Theme1 ajax__calendar_active";
            // Picked dates are written day first, then month, then four-digit year, so server code
            // that parses this box must use the same day-month order.
            control.Format = "dd/MM/yyyy";
            return control;
        }

        /// <summary>
        /// Builds the branch text box, showing the placeholder "Branch" while empty.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxt_mdBranchAdd()
        {
            TextBox control = new TextBox();
            this.txt_mdBranchAdd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txt_mdBranchAdd";
            control.CssClass = "  textbox txtheight";
            control.Height = Unit.Pixel(15);
            ((IAttributeAccessor)control).SetAttribute("Placeholder", "Branch");
            ((IAttributeAccessor)control).SetAttribute("onfocus", "myFunction(this)");
            return control;
        }

        /// <summary>
        /// Builds the text box for the cheque or DD number, showing a placeholder while empty.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxt_mdChequeNoAdd()
        {
            TextBox control = new TextBox();
            this.txt_mdChequeNoAdd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txt_mdChequeNoAdd";
            control.CssClass = "  textbox txtheight1";
            control.Height = Unit.Pixel(15);
            ((IAttributeAccessor)control).SetAttribute("Placeholder", "Cheque/DD No");
            ((IAttributeAccessor)control).SetAttribute("onfocus", "myFunction(this)");
            return control;
        }

        /// <summary>
        /// Builds the single bank-details cell, spanning 4 columns, with a nested table. The first
        /// inner cell holds the label text, "+", the bank list, "-" and the date box. The next
        /// cells hold the calendar extender, the branch box and the cheque number box.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTableCell __BuildControl__control258()
        {
            HtmlTableCell htmlTableCell = new HtmlTableCell("td");
            htmlTableCell.ColSpan = 4;
            IParserAccessor parserAccessor = (IParserAccessor)htmlTableCell;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            Bank Details\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnplus1());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlddlmdBankAdd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlbtnminus1());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxt_datemd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlCalendarExtender3());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxt_mdBranchAdd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxt_mdChequeNoAdd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return htmlTableCell;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control257(HtmlTableCellCollection __ctrl)
        {
            __ctrl.Add(this.__BuildControl__control258());
        }

        /// <summary>
        /// Builds the bank-details row. It is rendered with display:none, so its fields are in the
        /// page and post their values back even while hidden, and client script must change the
        /// style to show the row.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTableRow __BuildControltrBankDetailsmd()
        {
            HtmlTableRow htmlTableRow = new HtmlTableRow();
            this.trBankDetailsmd = htmlTableRow;
            htmlTableRow.ID = "trBankDetailsmd";
            ((IAttributeAccessor)htmlTableRow).SetAttribute("style", "display: none;");
            this.__BuildControl__control257(htmlTableRow.Cells);
            return htmlTableRow;
        }

        /// <summary>
        /// Builds the card type list. Its onchange calls otherCardTypeMd with the list itself, and
        /// no items are added here.
        /// </summary>
        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlCardTypeMd()
        {
            DropDownList control = new DropDownList();
            this.ddlCardTypeMd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "ddlCardTypeMd";
            control.CssClass = "textbox ddlheight2";
            ((IAttributeAccessor)control).SetAttribute("onchange", "return otherCardTypeMd(this);");
            ((IAttributeAccessor)control).SetAttribute("Style", "float: left;");
            return control;
        }

        /// <summary>
        /// Builds the free-text card type box, capped at 40 characters. It starts with
        /// display:none, so it is hidden until client script shows it.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxtCardTypeMd()
        {
            TextBox control = new TextBox();
            this.txtCardTypeMd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txtCardTypeMd";
            control.MaxLength = 40;
            control.CssClass = "textbox txtheight2";
            ((IAttributeAccessor)control).SetAttribute("onfocus", "return myFunction(this)");
            ((IAttributeAccessor)control).SetAttribute("Placeholder", "Other Cards");
            ((IAttributeAccessor)control).SetAttribute("Style", "display: none;\r\n                                                float: left;");
            return control;
        }

        /// <summary>
        /// Limits keystrokes in the card type box, in the browser, to letters, digits and the space
        /// given in ValidChars; Custom is the flag that makes ValidChars count.
        /// </summary>
        [DebuggerNonUserCode]
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender11()
        {
            FilteredTextBoxExtender control = new FilteredTextBoxExtender();
            this.FilteredTextBoxExtender11 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "FilteredTextBoxExtender11";
            control.FilterType = FilterTypes.Custom | FilterTypes.Numbers | FilterTypes.UppercaseLetters | FilterTypes.LowercaseLetters;
            control.ValidChars = " ";
            control.TargetControlID = "txtCardTypeMd";
            return control;
        }

        /// <summary>
        /// Builds the last-four-digits box, capped at 4 characters. On blur, any value whose length
        /// is not exactly 4 is wiped: "123" becomes empty while "1234" is kept.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControltxtLast4NoMd()
        {
            TextBox control = new TextBox();
            this.txtLast4NoMd = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txtLast4NoMd";
            ((IAttributeAccessor)control).SetAttribute("Placeholder", "XXXX");
            control.CssClass = "textbox txtheight";
            control.MaxLength = 4;
            ((IAttributeAccessor)control).SetAttribute("onblur", "if(this.value.length!=4)this.value='';");
            control.Width = Unit.Pixel(35);
            ((IAttributeAccessor)control).SetAttribute("Style", "float: left;");
            ((IAttributeAccessor)control).SetAttribute("onfocus", "myFunction(this)");
            return control;
        }

        /// <summary>
        /// Allows only digit keystrokes in the last-four-digits box, so together with the length
        /// rule a kept value is four digits.
        /// </summary>
        [DebuggerNonUserCode]
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender12()
        {
            FilteredTextBoxExtender control = new FilteredTextBoxExtender();
            this.FilteredTextBoxExtender12 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "FilteredTextBoxExtender12";
            control.FilterType = FilterTypes.Numbers;
            control.TargetControlID = "txtLast4NoMd";
            return control;
        }

        /// <summary>
        /// Builds the card-details cell, spanning 4 columns. Static markup from the resource data
        /// frames the card type list, the free-text box and its filter. More static markup comes
        /// before the last-four-digits box and its filter, and literal markup closes the nested
        /// table.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTableCell __BuildControl__control260()
        {
            HtmlTableCell htmlTableCell = new HtmlTableCell("td");
            htmlTableCell.ColSpan = 4;
            IParserAccessor parserAccessor = (IParserAccessor)htmlTableCell;
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13335, 567, true));
            parserAccessor.AddParsedSubObject(this.__BuildControlddlCardTypeMd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControltxtCardTypeMd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender11());
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13902, 545, true));
            parserAccessor.AddParsedSubObject(this.__BuildControltxtLast4NoMd());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parserAccessor.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender12());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return htmlTableCell;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control259(HtmlTableCellCollection __ctrl)
        {
            __ctrl.Add(this.__BuildControl__control260());
        }

        /// <summary>
        /// Builds the card-details row, rendered with display:none like the bank row, so its fields
        /// exist and post back while hidden.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTableRow __BuildControltrCardDetailsmd()
        {
            HtmlTableRow htmlTableRow = new HtmlTableRow();
            this.trCardDetailsmd = htmlTableRow;
            htmlTableRow.ID = "trCardDetailsmd";
            ((IAttributeAccessor)htmlTableRow).SetAttribute("style", "display: none;");
            this.__BuildControl__control259(htmlTableRow.Cells);
            return htmlTableRow;
        }

        /// <summary>
        /// Builds the serial-number label for one template item. No page field is assigned, since
        /// each item instantiated from the template gets its own label with the ID lbl_serialEx.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControl__control264()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_serialEx";
            label.DataBinding += new EventHandler(this.__DataBinding__control264);
            return label;
        }

        /// <summary>
        /// Sets the label to its row's DisplayIndex plus one, giving a serial number that starts at
        /// 1: the first row (index 0) shows "1" and the third shows "3". The cast requires the
        /// label's binding container to implement IDataItemContainer, so the label only works
        /// inside a data-bound item.
        /// </summary>
        public void __DataBinding__control264(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer bindingContainer = (IDataItemContainer)label.BindingContainer;
            label.Text = Convert.ToString(bindingContainer.DisplayIndex + 1, (IFormatProvider)System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills the container it is given with whitespace, a fresh serial label and more
        /// whitespace, so every container passed in gets its own label instance.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control263(Control __ctrl)
        {
            IParserAccessor parserAccessor = (IParserAccessor)__ctrl;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parserAccessor.AddParsedSubObject(this.__BuildControl__control264());
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
        }
    }
}
