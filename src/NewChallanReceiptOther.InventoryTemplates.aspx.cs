/*
 * Builds the controls of an inventory item picker in code: popup check lists for item codes and
 * item names, a dropdown that picks the search header, search text boxes with autocomplete and
 * character filters, and template columns for a results grid. A small ITemplate adapter wraps a
 * delegate, so UpdatePanels and TemplateFields can run plain methods to build their content. Bound
 * labels read row values through Eval while the grid binds, and the serial column works out its
 * number from the row's display index. Most builders also store what they create in page fields,
 * so later code can reach those controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Globalization;
using AjaxControlToolkit;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    /// <summary>
    /// Header background shared by every column that CreateTemplateField builds.
    /// </summary>
    private static readonly System.Drawing.Color gridHeaderColor = System.Drawing.Color.FromArgb(12, 166, 202);

    /// <summary>
    /// Adapts a delegate to ITemplate, so any method taking a container can serve as an UpdatePanel
    /// content template or a grid item template.
    /// </summary>
    private sealed class ControlTemplate : ITemplate
    {
        /// <summary>
        /// Runs once for each InstantiateIn call; for a grid column that means once per row, with
        /// fresh controls in each row.
        /// </summary>
        private readonly Action<Control> build;

        public ControlTemplate(Action<Control> build)
        {
            this.build = build;
        }

        /// <summary>
        /// The container supplies itself, so the delegate adds its controls straight into the
        /// UpdatePanel's content area or the grid cell.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            build(container);
        }
    }

    /// <summary>
    /// The select-all box is added before the list, so it renders above the items inside the 200 by
    /// 170 pixel panel.
    /// </summary>
    protected Panel CreateCheckListPanel(string id, CheckBox selectAll, CheckBoxList list)
    {
        Panel panel = new Panel();
        panel.ID = id;
        panel.Width = Unit.Pixel(200);
        panel.Height = Unit.Pixel(170);
        panel.CssClass = "multxtpanel";
        panel.Controls.Add(selectAll);
        panel.Controls.Add(list);
        return panel;
    }

    /// <summary>
    /// TargetControlID and PopupControlID are control IDs, not references, so the target and popup
    /// must carry exactly these IDs and be findable from where the extender sits.
    /// </summary>
    protected PopupControlExtender CreatePopupExtender(string id, string target, string popup)
    {
        PopupControlExtender extender = new PopupControlExtender();
        extender.ID = id;
        extender.TargetControlID = target;
        extender.PopupControlID = popup;
        extender.Position = PopupControlPopupPosition.Bottom;
        return extender;
    }

    /// <summary>
    /// The text box, select-all box and list are not created here, so those fields must already
    /// hold controls before the panel's template runs. All three pieces go into the same container
    /// so the extender's string IDs resolve.
    /// </summary>
    private void AddItemCodeSelector(Control container)
    {
        container.Controls.Add(txtItemCdInv);
        pnlItemCdInv = CreateCheckListPanel("pnlItemCdInv", cbItemCdInv, cblItemCdInv);
        container.Controls.Add(pnlItemCdInv);
        pceItemCdInv = CreatePopupExtender("pceItemCdInv", "txtItemCdInv", "pnlItemCdInv");
        container.Controls.Add(pceItemCdInv);
    }

    /// <summary>
    /// Only the template is assigned here; AddItemCodeSelector runs later, when the UpdatePanel
    /// instantiates its content.
    /// </summary>
    protected UpdatePanel CreateItemCodeUpdatePanel()
    {
        updItemCdInv = new UpdatePanel();
        updItemCdInv.ID = "updItemCdInv";
        updItemCdInv.ContentTemplate = new ControlTemplate(AddItemCodeSelector);
        return updItemCdInv;
    }

    /// <summary>
    /// Unlike the code selector, this builds its text box, select-all box and list anew each time
    /// the template runs.
    /// </summary>
    private void AddItemNameSelector(Control container)
    {
        txtItemNmInv = new TextBox();
        txtItemNmInv.ID = "txtItemNmInv";
        // Read-only with fixed text, so the box works as a clickable caption that opens the popup
        // rather than an input.
        txtItemNmInv.ReadOnly = true;
        txtItemNmInv.Height = Unit.Pixel(20);
        txtItemNmInv.CssClass = "textbox txtheight";
        txtItemNmInv.Width = Unit.Pixel(80);
        txtItemNmInv.Text = "Item Name";
        container.Controls.Add(txtItemNmInv);

        cbItemNmInv = new CheckBox();
        cbItemNmInv.ID = "cbItemNmInv";
        cbItemNmInv.Text = "Select All";
        // AutoPostBack sends each toggle to the server; the handler is attached here because the
        // control is created in code.
        cbItemNmInv.AutoPostBack = true;
        cbItemNmInv.CheckedChanged += cbItemNmInv_ChekedChange;

        cblItemNmInv = new CheckBoxList();
        cblItemNmInv.ID = "cblItemNmInv";
        // Each change to the ticked items posts back and raises SelectedIndexChanged.
        cblItemNmInv.AutoPostBack = true;
        cblItemNmInv.SelectedIndexChanged += cblItemNmInv_SelectedIndexChanged;

        pnlItemNmInv = CreateCheckListPanel("pnlItemNmInv", cbItemNmInv, cblItemNmInv);
        container.Controls.Add(pnlItemNmInv);
        pceItemNmInv = CreatePopupExtender("pceItemNmInv", "txtItemNmInv", "pnlItemNmInv");
        container.Controls.Add(pceItemNmInv);
    }

    protected UpdatePanel CreateItemNameUpdatePanel()
    {
        upItemNmInv = new UpdatePanel();
        upItemNmInv.ID = "upItemNmInv";
        upItemNmInv.ContentTemplate = new ControlTemplate(AddItemNameSelector);
        return upItemNmInv;
    }

    protected Button CreateItemSearchButton()
    {
        btnItemInvSearch = new Button();
        btnItemInvSearch.ID = "btnItemInvSearch";
        btnItemInvSearch.Text = "Add";
        btnItemInvSearch.Font.Size = FontUnit.Medium;
        btnItemInvSearch.Font.Names = new string[] { "Book Antiqua" };
        btnItemInvSearch.CssClass = "textbox btn1 textbox1";
        btnItemInvSearch.Width = Unit.Pixel(60);
        btnItemInvSearch.Click += btnItemInvSearch_Click;
        return btnItemInvSearch;
    }

    /// <summary>
    /// AutoPostBack makes a change of search header reach the server at once through
    /// ddlInvSearchHdr_Indexchange.
    /// </summary>
    protected DropDownList CreateSearchHeaderList()
    {
        ddlInvSearchHdr = new DropDownList();
        ddlInvSearchHdr.ID = "ddlInvSearchHdr";
        ddlInvSearchHdr.CssClass = "textbox ddlheight1";
        ddlInvSearchHdr.AutoPostBack = true;
        ListItem codeItem = new ListItem("Item Code");
        // "Item Code" is the default header, which matches the code search box being visible and
        // the name box hidden at start.
        codeItem.Selected = true;
        ddlInvSearchHdr.Items.Add(codeItem);
        ddlInvSearchHdr.Items.Add(new ListItem("Item Name"));
        ddlInvSearchHdr.SelectedIndexChanged += ddlInvSearchHdr_Indexchange;
        return ddlInvSearchHdr;
    }

    /// <summary>
    /// Empty ServicePath makes the extender call the named method on this page. A minimum prefix of
    /// 0 asks for suggestions even on an empty box, and with caching off every request goes to the
    /// server. At most 10 suggestions are shown, and an empty delimiter set treats the whole text
    /// as one entry.
    /// </summary>
    private AutoCompleteExtender CreateItemAutoComplete(string id, string serviceMethod, string target)
    {
        AutoCompleteExtender extender = new AutoCompleteExtender();
        extender.ID = id;
        extender.DelimiterCharacters = "";
        extender.Enabled = true;
        extender.ServiceMethod = serviceMethod;
        extender.MinimumPrefixLength = 0;
        extender.CompletionInterval = 100;
        extender.EnableCaching = false;
        extender.CompletionSetCount = 10;
        extender.ServicePath = "";
        extender.TargetControlID = target;
        extender.CompletionListCssClass = "autocomplete_completionListElement";
        extender.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
        extender.CompletionListItemCssClass = "panelbackground";
        return extender;
    }

    /// <summary>
    /// Custom plus ValidChars " " lets a space through alongside digits and letters, so "AB 12" can
    /// be typed but the hyphen in "AB-12" is dropped.
    /// </summary>
    protected FilteredTextBoxExtender CreateSearchFilter(string id, string target)
    {
        FilteredTextBoxExtender extender = new FilteredTextBoxExtender();
        extender.ID = id;
        extender.TargetControlID = target;
        extender.FilterType = FilterTypes.Custom | FilterTypes.Numbers | FilterTypes.UppercaseLetters | FilterTypes.LowercaseLetters;
        extender.ValidChars = " ";
        return extender;
    }

    protected void AddItemCodeSearch(Control container)
    {
        txtInvSrchCode = new TextBox();
        txtInvSrchCode.ID = "txtInvSrchCode";
        txtInvSrchCode.CssClass = "textbox txtheight2";
        // Item codes are capped at 20 characters; the name box below allows 45.
        txtInvSrchCode.MaxLength = 20;
        container.Controls.Add(txtInvSrchCode);
        AutoCompleteExtenderSrcCode = CreateItemAutoComplete("AutoCompleteExtenderSrcCode", "GetItemCode", "txtInvSrchCode");
        container.Controls.Add(AutoCompleteExtenderSrcCode);
        FilteredTextBoxExtender5 = CreateSearchFilter("FilteredTextBoxExtender5", "txtInvSrchCode");
        container.Controls.Add(FilteredTextBoxExtender5);
    }

    protected void AddItemNameSearch(Control container)
    {
        txtInvSrchName = new TextBox();
        txtInvSrchName.ID = "txtInvSrchName";
        txtInvSrchName.CssClass = "textbox txtheight2";
        txtInvSrchName.MaxLength = 45;
        // Hidden at start because the search header defaults to "Item Code".
        txtInvSrchName.Visible = false;
        container.Controls.Add(txtInvSrchName);
        AutoCompleteExtenderSrcName = CreateItemAutoComplete("AutoCompleteExtenderSrcName", "GetItemName", "txtInvSrchName");
        container.Controls.Add(AutoCompleteExtenderSrcName);
        FilteredTextBoxExtender7 = CreateSearchFilter("FilteredTextBoxExtender7", "txtInvSrchName");
        container.Controls.Add(FilteredTextBoxExtender7);
    }

    /// <summary>
    /// Every column gets the same centred, coloured header; only the item alignment and cell
    /// content differ.
    /// </summary>
    private TemplateField CreateTemplateField(string headerText, HorizontalAlign itemAlign, Action<Control> build)
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new ControlTemplate(build);
        field.HeaderText = headerText;
        field.HeaderStyle.BackColor = gridHeaderColor;
        field.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
        field.ItemStyle.HorizontalAlign = itemAlign;
        return field;
    }

    /// <summary>
    /// Eval runs against the row being bound, so the label takes that row's value for dataField.
    /// Convert.ToString turns a null value into an empty string.
    /// </summary>
    private Label CreateBoundLabel(string id, string dataField, bool visible)
    {
        Label label = new Label();
        label.ID = id;
        label.Visible = visible;
        label.DataBinding += (sender, args) =>
        {
            ((Label)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
        };
        return label;
    }

    protected TemplateField CreateSerialNoField()
    {
        return CreateTemplateField("S.No", HorizontalAlign.Center, container =>
        {
            Label serial = new Label();
            serial.ID = "lbl_serial1";
            serial.DataBinding += (sender, args) =>
            {
                Label label = (Label)sender;
                // The label's binding container is the row, which gives the zero-based position
                // among displayed rows.
                IDataItemContainer item = (IDataItemContainer)label.BindingContainer;
                // Adding 1 makes numbering start at one: the third displayed row has DisplayIndex
                // 2 and shows "3".
                label.Text = Convert.ToString(item.DisplayIndex + 1, CultureInfo.CurrentCulture);
            };
            container.Controls.Add(serial);
        });
    }

    protected TemplateField CreateSelectField()
    {
        return CreateTemplateField("Select", HorizontalAlign.Center, container =>
        {
            // The box has no data binding, so it starts unchecked in each row and holds only what
            // the user ticks.
            CheckBox select = new CheckBox();
            select.ID = "chkSel";
            container.Controls.Add(select);
        });
    }

    protected TemplateField CreateLedgerField()
    {
        return CreateTemplateField("Ledger", HorizontalAlign.Left, container =>
        {
            // The id label is hidden and only the ledger name shows; the two sit side by side in
            // the same cell.
            container.Controls.Add(CreateBoundLabel("lbl_itemledgeidInv", "ledgeId", false));
            container.Controls.Add(CreateBoundLabel("lbl_itemledgeInv", "ledge", true));
        });
    }

    protected TemplateField CreateDepartmentField()
    {
        return CreateTemplateField("Department", HorizontalAlign.Left, container =>
        {
            // Same pairing as the ledger column: hidden DeptId, visible Dept name.
            container.Controls.Add(CreateBoundLabel("lbl_itemdeptidInv", "DeptId", false));
            container.Controls.Add(CreateBoundLabel("lbl_itemdeptInv", "Dept", true));
        });
    }

    /// <summary>
    /// Not wrapped in a TemplateField; the caller gives the container, which must be inside a
    /// data-bound row for Eval to find ItemhcId and Itemhc.
    /// </summary>
    protected void AddItemHeaderLabels(Control container)
    {
        container.Controls.Add(CreateBoundLabel("lbl_itemhcidInv", "ItemhcId", false));
        container.Controls.Add(CreateBoundLabel("lbl_itemhcInv", "Itemhc", true));
    }
}
