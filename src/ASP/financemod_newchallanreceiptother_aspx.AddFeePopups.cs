/*
 * Builds part of the control tree for a fee page: several drop-down pickers, a ledger search box,
 * and the first columns of a results grid. Each picker is made of a read-only text box, a panel
 * holding a "Select All" check box and a check box list, and a PopupControlExtender. The extender
 * joins the panel to the text box by ID strings, so the panel opens below the box. A container
 * callback adds the three pieces in that order, and an UpdatePanel uses that callback as its
 * content template. Grid labels get their text in DataBinding handlers that read the row being
 * bound.
 */
#region Namespace Declaration
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Drawing;
using AjaxControlToolkit;
using Gios.Pdf;
using DravanoDataAccess;
#endregion

namespace ASP
{
    public partial class financemod_newchallanreceiptother_aspx : NewChallanReceiptOther, IHttpHandler
    {
        /// <summary>
        /// Popup for the header picker; it is added to the same template container as txt_HeaderPop
        /// and Panel1 in __BuildControl__control167.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender1()
        {
            PopupControlExtender extender = new PopupControlExtender();
            // Stores the control in the page field before it is configured, so event handlers can
            // reach it by name; every builder here that has a matching field does this.
            PopupControlExtender1 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "PopupControlExtender1";
            // TargetControlID and PopupControlID are plain strings that must equal the IDs set on
            // the text box and panel, so renaming either ID here or there breaks the popup
            // silently.
            extender.TargetControlID = "txt_HeaderPop";
            extender.PopupControlID = "Panel1";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanel1: text box first, then the panel it opens, then the
        /// extender linking them, with whitespace literals between them as in the markup.
        /// </summary>
        private void __BuildControl__control167(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControltxt_HeaderPop());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPanel1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPopupControlExtender1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// ContentTemplate is instantiated later by the UpdatePanel, so __BuildControl__control167
        /// and its child builders run then and not during this call.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control167);
            panel.ID = "UpdatePanel1";
            return panel;
        }

        /// <summary>
        /// Ledger picker text box; ReadOnly means ASP.NET ignores any posted value, so its "Ledger"
        /// caption changes only when server code sets Text.
        /// </summary>
        private TextBox __BuildControltxt_Ledgerpop()
        {
            TextBox textBox = new TextBox();
            txt_Ledgerpop = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_Ledgerpop";
            textBox.ReadOnly = true;
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "textbox txtheight";
            textBox.Text = "Ledger";
            return textBox;
        }

        /// <summary>
        /// Select-all box for the ledger list. It sits inside UpdatePanel5's template and the
        /// UpdatePanel's default ChildrenAsTriggers is left unchanged, so its AutoPostBack click
        /// causes a partial postback that runs cb_ledgerpop_ChekedChange.
        /// </summary>
        private CheckBox __BuildControlcb_ledgerpop()
        {
            CheckBox checkBox = new CheckBox();
            cb_ledgerpop = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cb_ledgerpop";
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            // Handler name is spelled as declared; renaming the method requires changing this
            // hookup.
            checkBox.CheckedChanged += cb_ledgerpop_ChekedChange;
            return checkBox;
        }

        /// <summary>
        /// The list starts with no items; they must be added by server code before the popup shows
        /// anything, and every tick posts back to cbl_ledgerpop_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlcbl_ledgerpop()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            cbl_ledgerpop = checkBoxList;
            checkBoxList.ApplyStyleSheetSkin(this);
            checkBoxList.ID = "cbl_ledgerpop";
            checkBoxList.AutoPostBack = true;
            checkBoxList.SelectedIndexChanged += cbl_ledgerpop_SelectedIndexChanged;
            return checkBoxList;
        }

        /// <summary>
        /// Fixed 200x170 pixel panel that the ledger popup shows; it holds the select-all box
        /// followed by the list.
        /// </summary>
        private Panel __BuildControlPanel2()
        {
            Panel panel = new Panel();
            Panel2 = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel2";
            panel.Width = Unit.Pixel(200);
            panel.Height = Unit.Pixel(170);
            panel.CssClass = "multxtpanel";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcb_ledgerpop());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcbl_ledgerpop());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return panel;
        }

        /// <summary>
        /// Ledger popup wiring; its IDs must stay in step with txt_Ledgerpop and Panel2.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender2()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender2 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "PopupControlExtender2";
            extender.TargetControlID = "txt_Ledgerpop";
            extender.PopupControlID = "Panel2";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanel5, in the same text box, panel, extender order as the
        /// header picker.
        /// </summary>
        private void __BuildControl__control168(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControltxt_Ledgerpop());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPanel2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPopupControlExtender2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Container for the ledger picker; the template delegate runs only when the UpdatePanel
        /// creates its content.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel5()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel5 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control168);
            panel.ID = "UpdatePanel5";
            return panel;
        }

        /// <summary>
        /// Label built hidden, so it is not rendered until server code sets Visible, but it stays
        /// in the control tree and its Text can still be set and read.
        /// </summary>
        private Label __BuildControllbsem()
        {
            Label label = new Label();
            lbsem = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbsem";
            label.Visible = false;
            return label;
        }

        /// <summary>
        /// Semester/Year picker box for adding fees; the placeholder shows only while Text is
        /// empty, and ReadOnly keeps posted values from changing it.
        /// </summary>
        private TextBox __BuildControltxt_Addfeesem()
        {
            TextBox textBox = new TextBox();
            txt_Addfeesem = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_Addfeesem";
            textBox.CssClass = "textbox txtheight2";
            textBox.ReadOnly = true;
            textBox.Attributes["placeholder"] = "Semester/Year";
            return textBox;
        }

        /// <summary>
        /// Select-all for the add-fee semester list; each change posts back to
        /// cb_semAddFee_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlcb_semAddFee()
        {
            CheckBox checkBox = new CheckBox();
            cb_semAddFee = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cb_semAddFee";
            checkBox.Width = Unit.Pixel(100);
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += cb_semAddFee_CheckedChanged;
            return checkBox;
        }

        /// <summary>
        /// Add-fee semester list, filled by server code; each selection change posts back to
        /// cbl_semAddFee_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlcbl_semAddFee()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            cbl_semAddFee = checkBoxList;
            checkBoxList.ApplyStyleSheetSkin(this);
            checkBoxList.ID = "cbl_semAddFee";
            checkBoxList.AutoPostBack = true;
            checkBoxList.SelectedIndexChanged += cbl_semAddFee_SelectedIndexChanged;
            return checkBoxList;
        }

        /// <summary>
        /// Unlike Panel2 this panel has no fixed size, so its size comes from the multxtpanel class
        /// and the list contents.
        /// </summary>
        private Panel __BuildControlpanel_semaddfee()
        {
            Panel panel = new Panel();
            panel_semaddfee = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panel_semaddfee";
            panel.CssClass = "multxtpanel";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcb_semAddFee());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcbl_semAddFee());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return panel;
        }

        /// <summary>
        /// Links panel_semaddfee to txt_Addfeesem; both ID strings must match the builders above.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender7()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender7 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "PopupControlExtender7";
            extender.TargetControlID = "txt_Addfeesem";
            extender.PopupControlID = "panel_semaddfee";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanel9 with the add-fee semester picker.
        /// </summary>
        private void __BuildControl__control169(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControltxt_Addfeesem());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlpanel_semaddfee());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPopupControlExtender7());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        private UpdatePanel __BuildControlUpdatePanel9()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel9 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control169);
            panel.ID = "UpdatePanel9";
            // The whole add-fee semester picker starts hidden; nothing inside it renders or raises
            // events on the client until server code makes UpdatePanel9 visible.
            panel.Visible = false;
            return panel;
        }

        /// <summary>
        /// First search mode item; with no Value set, ListItem.Value returns the Text, so "Header"
        /// serves as both text and value.
        /// </summary>
        private ListItem __BuildControl__control171()
        {
            ListItem item = new ListItem();
            item.Text = "Header";
            return item;
        }

        private ListItem __BuildControl__control172()
        {
            ListItem item = new ListItem();
            item.Text = "Ledger";
            return item;
        }

        /// <summary>
        /// Adds "Header" then "Ledger"; with no item marked selected the list shows index 0,
        /// "Header", at first.
        /// </summary>
        private void __BuildControl__control170(ListItemCollection items)
        {
            items.Add(__BuildControl__control171());
            items.Add(__BuildControl__control172());
        }

        /// <summary>
        /// Search mode selector. AutoPostBack sends a postback whenever the user picks a different
        /// item, running ddl_ledgeSearch_Change, but re-picking the current item raises nothing.
        /// </summary>
        private DropDownList __BuildControlddl_ledgeSearch()
        {
            DropDownList dropDown = new DropDownList();
            ddl_ledgeSearch = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddl_ledgeSearch";
            dropDown.CssClass = "textbox ddlheight1";
            dropDown.AutoPostBack = true;
            // Items are added before the handler is attached; populating the list here does not
            // raise SelectedIndexChanged.
            __BuildControl__control170(dropDown.Items);
            dropDown.SelectedIndexChanged += ddl_ledgeSearch_Change;
            return dropDown;
        }

        /// <summary>
        /// Second Semester/Year picker box, read-only like the others.
        /// </summary>
        private TextBox __BuildControltxtsemadd()
        {
            TextBox textBox = new TextBox();
            txtsemadd = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtsemadd";
            textBox.CssClass = "textbox txtheight2 txtboxBg";
            textBox.ReadOnly = true;
            textBox.Attributes["placeholder"] = "Semester/Year";
            // On focus the browser calls the client-side function myFunction with this text box as
            // its argument.
            textBox.Attributes["onfocus"] = "myFunction(this)";
            return textBox;
        }

        /// <summary>
        /// Select-all for the cblsemadd list; posts back to cbsemadd_CheckedChanged on each change.
        /// </summary>
        private CheckBox __BuildControlcbsemadd()
        {
            CheckBox checkBox = new CheckBox();
            cbsemadd = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cbsemadd";
            checkBox.Width = Unit.Pixel(100);
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += cbsemadd_CheckedChanged;
            return checkBox;
        }

        /// <summary>
        /// Semester list for this picker; it starts empty and posts back to
        /// cblsemadd_SelectedIndexChanged when the selection changes.
        /// </summary>
        private CheckBoxList __BuildControlcblsemadd()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            cblsemadd = checkBoxList;
            checkBoxList.ApplyStyleSheetSkin(this);
            checkBoxList.ID = "cblsemadd";
            checkBoxList.AutoPostBack = true;
            checkBoxList.SelectedIndexChanged += cblsemadd_SelectedIndexChanged;
            return checkBoxList;
        }

        /// <summary>
        /// Popup panel for txtsemadd; the extra blank-line literals only add whitespace to the
        /// output.
        /// </summary>
        private Panel __BuildControlpanel3()
        {
            Panel panel = new Panel();
            panel3 = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panel3";
            panel.CssClass = "multxtpanel";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcbsemadd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            \r\n                                            "));
            parser.AddParsedSubObject(__BuildControlcblsemadd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            \r\n                                        "));
            return panel;
        }

        /// <summary>
        /// Joins panel3 to txtsemadd by their ID strings.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender3()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender3 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "PopupControlExtender3";
            extender.TargetControlID = "txtsemadd";
            extender.PopupControlID = "panel3";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanels6 in the usual text box, panel, extender order.
        /// </summary>
        private void __BuildControl__control173(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControltxtsemadd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlpanel3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlPopupControlExtender3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Container for the txtsemadd picker; the template runs when the panel builds its content.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanels6()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanels6 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control173);
            panel.ID = "UpdatePanels6";
            return panel;
        }

        /// <summary>
        /// Table cell wrapping UpdatePanels6, built hidden, so the txtsemadd picker is not rendered
        /// until server code shows this cell.
        /// </summary>
        private HtmlTableCell __BuildControltdsemadd()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdsemadd = cell;
            cell.ID = "tdsemadd";
            cell.Visible = false;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControlUpdatePanels6());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            return cell;
        }

        /// <summary>
        /// Free-text ledger search box; unlike the picker boxes it is editable, so its posted value
        /// is loaded on postback.
        /// </summary>
        private TextBox __BuildControltxt_ledgeSearch()
        {
            TextBox textBox = new TextBox();
            txt_ledgeSearch = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_ledgeSearch";
            textBox.TextMode = TextBoxMode.SingleLine;
            textBox.AutoCompleteType = AutoCompleteType.Search;
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "textbox textbox1";
            return textBox;
        }

        /// <summary>
        /// Filters keystrokes in the browser for txt_ledgeSearch only; posted text can still hold
        /// any characters, so server code should not rely on this filter.
        /// </summary>
        private FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender1()
        {
            FilteredTextBoxExtender extender = new FilteredTextBoxExtender();
            FilteredTextBoxExtender1 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "FilteredTextBoxExtender1";
            extender.TargetControlID = "txt_ledgeSearch";
            // Allowed input is digits, upper and lower case letters, plus the characters listed in
            // ValidChars.
            extender.FilterType = FilterTypes.Numbers | FilterTypes.LowercaseLetters | FilterTypes.UppercaseLetters | FilterTypes.Custom;
            // Permits space and these punctuation marks, so values such as "Fee & Tax (1/2)" can
            // be typed.
            extender.ValidChars = " &%-+/().,*@";
            return extender;
        }

        /// <summary>
        /// Suggestion list for the ledger search box, filled from the service method named in
        /// ServiceMethod.
        /// </summary>
        private AutoCompleteExtender __BuildControlAutoCompleteExtender3()
        {
            AutoCompleteExtender extender = new AutoCompleteExtender();
            AutoCompleteExtender3 = extender;
            extender.TemplateControl = this;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "AutoCompleteExtender3";
            extender.DelimiterCharacters = "";
            extender.Enabled = true;
            // Method name as spelled; the called method must carry this exact name.
            extender.ServiceMethod = "GetLegerName";
            // A prefix length of 0 allows suggestions to be requested before the user has typed
            // anything.
            extender.MinimumPrefixLength = 0;
            // Waits 100 ms after typing stops before sending a request, and with caching off each
            // request goes to the server.
            extender.CompletionInterval = 100;
            extender.EnableCaching = false;
            // The extender sends 10 as the count of suggestions it wants back.
            extender.CompletionSetCount = 10;
            extender.ServicePath = "";
            extender.TargetControlID = "txt_ledgeSearch";
            extender.CompletionListCssClass = "autocomplete_completionListElement";
            extender.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            extender.CompletionListItemCssClass = "panelbackground";
            return extender;
        }

        /// <summary>
        /// Template body for ledgeUp: the search text box, then its filter and autocomplete
        /// extenders, both of which target it by ID.
        /// </summary>
        private void __BuildControl__control174(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControltxt_ledgeSearch());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlFilteredTextBoxExtender1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Container for the ledger search input, so its parts are created when the UpdatePanel
        /// builds its template.
        /// </summary>
        private UpdatePanel __BuildControlledgeUp()
        {
            UpdatePanel panel = new UpdatePanel();
            ledgeUp = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control174);
            panel.ID = "ledgeUp";
            return panel;
        }

        /// <summary>
        /// Go button for the ledger search; it is not an AutoPostBack field but a normal submit
        /// that raises btn_ledgesearch_Click.
        /// </summary>
        private Button __BuildControlbtn_ledgesearch()
        {
            Button button = new Button();
            btn_ledgesearch = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_ledgesearch";
            button.Text = "Go";
            button.Font.Size = FontUnit.Medium;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.CssClass = "textbox btn1 textbox1";
            button.Click += btn_ledgesearch_Click;
            return button;
        }

        /// <summary>
        /// Serial number label for each grid row; it is not stored in a page field, so code reaches
        /// it per row by the ID lbl_serial1.
        /// </summary>
        private Label __BuildControl__control178()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_serial1";
            label.DataBinding += __DataBinding__control178;
            return label;
        }

        /// <summary>
        /// Fills the serial number from the row's zero-based DisplayIndex.
        /// </summary>
        public void __DataBinding__control178(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // BindingContainer is the row the label sits in; the cast throws if the label is used
            // outside a container that implements IDataItemContainer.
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            // Adds 1 to the display index, so the row with DisplayIndex 0 shows "1" and
            // DisplayIndex 4 shows "5".
            label.Text = Convert.ToString(container.DisplayIndex + 1, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template body for the S.No column, holding only the serial label between whitespace
        /// literals.
        /// </summary>
        private void __BuildControl__control177(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControl__control178());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Centres cell content in the S.No column.
        /// </summary>
        private void __BuildControl__control179(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// S.No template column for the grid, with header text, an RGB (12, 166, 202) header
        /// background and centred header and cells.
        /// </summary>
        private TemplateField __BuildControl__control176()
        {
            TemplateField field = new TemplateField();
            // The null second argument means no two-way bound values are pulled back out of this
            // template.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control177, null);
            field.HeaderText = "S.No";
            field.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            __BuildControl__control179(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// Hidden per-row label that carries the row's HeaderPK value; it is not rendered, but code
        /// can find it by lbl_headeridpop and read its Text.
        /// </summary>
        private Label __BuildControl__control182()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_headeridpop";
            label.Visible = false;
            label.DataBinding += __DataBinding__control182;
            return label;
        }

        /// <summary>
        /// Sets the hidden label from the HeaderPK column of the current data item.
        /// </summary>
        public void __DataBinding__control182(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Eval resolves HeaderPK against the data item being bound and throws if the source
            // has no such field.
            label.Text = Convert.ToString(Eval("HeaderPK"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Visible per-row label showing the header name; code can find it by lbl_headpop.
        /// </summary>
        private Label __BuildControl__control183()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_headpop";
            label.DataBinding += __DataBinding__control183;
            return label;
        }

        /// <summary>
        /// Shows the HeaderName column of the current data item, formatted with the current
        /// culture.
        /// </summary>
        public void __DataBinding__control183(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("HeaderName"), CultureInfo.CurrentCulture);
        }
    }
}
