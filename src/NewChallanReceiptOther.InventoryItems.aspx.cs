/*
 * Drives the inventory-item panel of the challan receipt page. It covers the cascading store,
 * header, sub-header, code and name filters, a search that appends matching stock items to an
 * editable grid, removal of ticked rows, and the save confirmation toggle. A store or department
 * change reruns the bind methods in header, sub-header, code, name order, because each query reads
 * the selections left in the earlier lists. The grid itself holds the working state: search and
 * delete rebuild a DataTable from the rendered rows, keeping typed quantities and amounts, and
 * rebind it. Two static web methods supply prefix autocomplete for item codes and names.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Services;
using System.Collections.Generic;
public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    #region Itemhdr

    /// <summary>
    /// Rebuilds the item-name checklist from the store, header, sub-header and item-code
    /// selections, then selects every name it finds. It is the last step of the filter cascade, so
    /// it must run after itemCodeBindInv whenever the code list may have changed.
    /// </summary>
    public void itemNameBindInv()
    {
        try
        {
            // The reset comes first so that an empty filter, an empty result or a failed query
            // leaves the list empty, unchecked and captioned without a count.
            txtItemNmInv.Text = "Item Name";
            cbItemNmInv.Checked = false;
            cblItemNmInv.Items.Clear();
            // With no stores bound, the department filter falls back to "0".
            string deptcode = ddlStoreInv.Items.Count > 0 ? ddlStoreInv.SelectedValue : "0";
            string headercode = GetSelectedItemsValueAsString(cblItemHcInv);
            string subheadercode = GetSelectedItemsValueAsString(cblItemSHcInv);
            string itemcode = GetSelectedItemsValueAsString(cblItemCdInv);
            // Every filter string must be non-empty. If any list has nothing selected, the name
            // list stays empty rather than showing all items.
            if (deptcode.Trim() != "" && headercode.Trim() != "" && subheadercode.Trim() != "" && itemcode.Trim() != "")
            {
                // dataSet is a page-level field that every handler reuses, so it is cleared before
                // being reassigned here.
                dataSet.Clear();
                // ItemPk is compared with the item-code selections because itemCodeBindInv binds
                // ItemPk as the value of cblItemCdInv. The visible code texts play no part in this
                // filter.
                string strQ1 =  "select distinct ItemPK,ItemName  from IM_ItemDeptMaster ID ,IM_ItemMaster I where I.ItemPK =ID.ItemFK and ID.ItemDeptFK in (" + deptcode + ") and ItemHeaderCode in ('" + headercode + "') and subheader_code in ('" + subheadercode + "')  and ItemPk in ('" + itemcode + "')";
                                
                dataSet = dataAccess.select_method_wo_parameter(strQ1, "Text");
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    cblItemNmInv.DataSource = dataSet;
                    cblItemNmInv.DataTextField = "ItemName";
                    cblItemNmInv.DataValueField = "ItemPK";
                    cblItemNmInv.DataBind();
                    // All names start selected, so a later filter search includes every matching
                    // item until the user unticks some.
                    for (int i = 0; i < cblItemNmInv.Items.Count; i++)
                    {
                        cblItemNmInv.Items[i].Selected = true;
                    }
                    // The caption carries the count, so five names bound gives "Item Name(5)".
                    // cbItemNmInv is ticked to match the all-selected state.
                    txtItemNmInv.Text = "Item Name(" + cblItemNmInv.Items.Count + ")";
                    cbItemNmInv.Checked = true;
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Keeps the select-all box, the list and the caption in step, then narrows the name list to
    /// the codes now chosen.
    /// </summary>
    protected void cbItemCdInv_ChekedChange(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cblItemCdInv, cbItemCdInv, txtItemCdInv, "Item Code");
        itemNameBindInv();
    }
    /// <summary>
    /// Ticking or unticking a single code changes which ItemPk values reach itemNameBindInv, so the
    /// name list is rebuilt on every change.
    /// </summary>
    protected void cblItemCdInv_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cblItemCdInv, cbItemCdInv, txtItemCdInv, "Item Code");
        itemNameBindInv();
    }
    /// <summary>
    /// Rebuilds the item-code checklist for the chosen store, header and sub-header. The text is
    /// ItemCode but the value is ItemPk, which is what itemNameBindInv and the filter search
    /// compare against.
    /// </summary>
    public void itemCodeBindInv()
    {
        try
        {
            txtItemCdInv.Text = "Item Code";
            cbItemCdInv.Checked = false;
            cblItemCdInv.Items.Clear();
            string deptcode = ddlStoreInv.Items.Count > 0 ? ddlStoreInv.SelectedValue : "0";
            string headercode = GetSelectedItemsValueAsString(cblItemHcInv);
            string subheadercode = GetSelectedItemsValueAsString(cblItemSHcInv);
            // All three filters must be non-empty; otherwise the list stays cleared and captioned
            // "Item Code".
            if (deptcode.Trim() != "" && headercode.Trim() != "" && subheadercode.Trim() != "")
            {
                string strQ1 = "select distinct ItemCode,ItemPk  from IM_ItemDeptMaster ID ,IM_ItemMaster I where I.ItemPK =ID.ItemFK and ID.ItemDeptFK in (" + deptcode + ") and ItemHeaderCode in ('" + headercode + "') and subheader_code in ('" + subheadercode + "')";
                dataSet = dataAccess.select_method_wo_parameter(strQ1, "Text");
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    cblItemCdInv.DataSource = dataSet;
                    cblItemCdInv.DataTextField = "ItemCode";
                    cblItemCdInv.DataValueField = "ItemPk";
                    cblItemCdInv.DataBind();
                    // Preselecting every code means the name list built next covers all codes by
                    // default.
                    for (int i = 0; i < cblItemCdInv.Items.Count; i++)
                    {
                        cblItemCdInv.Items[i].Selected = true;
                    }
                    txtItemCdInv.Text = "Item Code(" + cblItemCdInv.Items.Count + ")";
                    cbItemCdInv.Checked = true;
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// The four binds run in this order because each query reads selections left by the earlier
    /// lists. The code list needs the header and sub-header choices, and the name list needs the
    /// codes.
    /// </summary>
    protected void cbDeptInv_CheckedChanged(object sender, EventArgs e)
    {
        itemHeadBindInv();
        itemSHdrBindInv();
        itemCodeBindInv();
        itemNameBindInv();
    }
    /// <summary>
    /// Same cascade as the checkbox handler: any department change invalidates all four downstream
    /// lists.
    /// </summary>
    protected void cblDeptInv_SelectedIndexChanged(object sender, EventArgs e)
    {
        itemHeadBindInv();
        itemSHdrBindInv();
        itemCodeBindInv();
        itemNameBindInv();
    }
    public void itemDeptBindInv()
    {
    }
    /// <summary>
    /// Changing the store changes the ItemDeptFK that every item query filters on, so the whole
    /// cascade reruns. An exception is caught and dropped, leaving whatever lists had already been
    /// rebound.
    /// </summary>
    protected void ddlStoreInv_Indexchange(object sender, EventArgs e)
    {
        try
        {
            itemHeadBindInv();
            itemSHdrBindInv();
            itemCodeBindInv();
            itemNameBindInv();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Fills the store dropdown from the department table for collegecode1. Dept_code becomes the
    /// value that every item query later uses as ItemDeptFK.
    /// </summary>
    public void itemStoreBindInv()
    {
        try
        {
            ddlStoreInv.Items.Clear();
            string strQ1 = "select distinct Dept_code,Dept_Name from department where college_code= " + collegecode1;
            dataSet = dataAccess.select_method_wo_parameter(strQ1, "Text");
            // With no departments the dropdown stays empty, and the bind and search methods then
            // use "0" as the department.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                ddlStoreInv.DataSource = dataSet;
                ddlStoreInv.DataTextField = "Dept_Name";
                ddlStoreInv.DataValueField = "Dept_code";
                ddlStoreInv.DataBind();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Switches the search box between code (index 0) and name (any other index). Both boxes and
    /// the total label are cleared so a stale value cannot feed the next search.
    /// </summary>
    protected void ddlInvSearchHdr_Indexchange(object sender, EventArgs e)
    {
        txtInvSrchCode.Text = "";
        txtInvSrchName.Text = "";
        txtInvSrchCode.Visible = false;
        txtInvSrchName.Visible = false;
        lblInvTotAmount.Text = "";
        if (ddlInvSearchHdr.SelectedIndex == 0)
            txtInvSrchCode.Visible = true;
        else
            txtInvSrchName.Visible = true;
        // Re-applied on each postback so the item panel stays open; the panel's other handlers do
        // the same.
        div_HeaderLed.Attributes.Add("Style", "display:block;");

    }
    /// <summary>
    /// Runs after every bind of gridInv, so rows added by a search and rows kept by a delete get
    /// the same treatment.
    /// </summary>
    protected void gridInv_DataBound(object sender, EventArgs e)
    {
        foreach (GridViewRow r in gridInv.Rows)
        {
            TextBox txtamt = (TextBox)r.FindControl("txtamtInv");
            // The HTML readonly attribute stops typing in the browser. Unlike the TextBox ReadOnly
            // property, it still lets the posted amount be read on postback, which the search,
            // delete and save handlers rely on.
            txtamt.Attributes.Add("readonly", "readonly");

        }
    }
    #region Auto Complete
    /// <summary>
    /// Autocomplete source for item codes, callable from script without a page instance, hence
    /// static. It creates its own WebService object instead of using page fields.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [System.Web.Services.WebMethod]
    public static List<string> GetItemCode(string prefixText)
    {
        List<string> name = new List<string>();
        try
        {
            string hdrst = "";
            WebService ws = new WebService();
            hdrst = " select distinct ItemCode,ItemPk  from IM_ItemDeptMaster ID ,IM_ItemMaster I where I.ItemPK =ID.ItemFK and ItemCode like @prefix order by ItemCode asc";
            // The prefix is passed as a parameter with a trailing wildcard, so typing "AB" matches
            // every code that begins with "AB".
            name = ws.Getname(hdrst, new System.Collections.Hashtable { { "@prefix", prefixText + "%" } });
            return name;
        }
        catch
        {
            // On any failure the caller gets an empty list, so the autocomplete simply shows no
            // suggestions.
            return name;
        }
    }
    /// <summary>
    /// Works like GetItemCode but matches and orders on ItemName.
    /// </summary>
    [WebMethod]
    [ScriptMethod()]
    public static List<string> GetItemName(string prefixText)
    {
        List<string> name = new List<string>();
        try
        {
            string hdrst = "";
            WebService ws = new WebService();
            hdrst = "select distinct ItemName,ItemPK  from IM_ItemDeptMaster ID ,IM_ItemMaster I where I.ItemPK =ID.ItemFK and ItemName like @prefix order by ItemName asc";
            name = ws.Getname(hdrst, new System.Collections.Hashtable { { "@prefix", prefixText + "%" } });
            return name;
        }
        catch
        {
            return name;
        }
    }
    #endregion
    /// <summary>
    /// Adds stock items to the inventory grid without losing what is already there. The current
    /// rows are copied into a table first, then matching items are queried. Only items not already
    /// present for the same department and ledger are appended before the grid is rebound.
    /// </summary>
    protected void btnItemInvSearch_Click(object sender, EventArgs e)
    {
        div_HeaderLed.Attributes.Add("Style", "display:block;");
        try
        {

            try
            {
                // These column names must match the grid's bound fields. btnInvDelete_Click builds
                // the same shape, so both must change together.
                DataTable dtItem = new DataTable();
                dtItem.Columns.Add("DeptId");
                dtItem.Columns.Add("Dept");
                dtItem.Columns.Add("ledgeId");
                dtItem.Columns.Add("ledge");
                dtItem.Columns.Add("ItemName");
                dtItem.Columns.Add("ItemPk");
                dtItem.Columns.Add("ItemCode");
                dtItem.Columns.Add("ItemhcId");
                dtItem.Columns.Add("Itemhc");
                dtItem.Columns.Add("IssuedRPU");
                dtItem.Columns.Add("ItemSHc");
                dtItem.Columns.Add("Available");
                dtItem.Columns.Add("Measure");
                dtItem.Columns.Add("Quanti");
                dtItem.Columns.Add("Amount");

                if (gridInv.Rows.Count > 0)
                {
                    // Reading the rendered rows back preserves the quantities and amounts the user
                    // has typed, because the grid is rebound from dtItem at the end.
                    foreach (GridViewRow gv in gridInv.Rows)
                    {
                        Label lbldeptid = (Label)gv.FindControl("lbl_itemdeptidInv");
                        Label lbldept = (Label)gv.FindControl("lbl_itemdeptInv");
                        Label lblleageid = (Label)gv.FindControl("lbl_itemledgeidInv");
                        Label lblledge = (Label)gv.FindControl("lbl_itemledgeInv");
                        Label lblhcid = (Label)gv.FindControl("lbl_itemhcidInv");
                        Label lblhc = (Label)gv.FindControl("lbl_itemhcInv");
                        Label lblname = (Label)gv.FindControl("lbl_itemnameinv");
                        Label lblShc = (Label)gv.FindControl("lbl_itemShcInv");
                        Label lblitemid = (Label)gv.FindControl("lbl_itemnoidInv");
                        Label lblitemno = (Label)gv.FindControl("lbl_itemnoInv");
                        Label lblAvl = (Label)gv.FindControl("lbl_AvlInv");
                        Label lblMsrn = (Label)gv.FindControl("lbl_Msrnv");
                        TextBox txtQty = (TextBox)gv.FindControl("txtQtyInv");
                        Label lblRPU = (Label)gv.FindControl("lbl_RPUInv");
                        TextBox txtamt = (TextBox)gv.FindControl("txtamtInv");

                        DataRow dr1 = dtItem.NewRow();
                        dr1["DeptId"] = lbldeptid.Text;
                        dr1["Dept"] = lbldept.Text;
                        dr1["ledgeId"] = lblleageid.Text;
                        dr1["ledge"] = lblledge.Text;
                        dr1["ItemName"] = lblname.Text;
                        dr1["ItemCode"] = lblitemno.Text;
                        dr1["ItemPk"] = lblitemid.Text;
                        dr1["ItemhcId"] = lblhcid.Text;
                        dr1["Itemhc"] = lblhc.Text;
                        dr1["IssuedRPU"] = lblRPU.Text;
                        dr1["ItemSHc"] = lblShc.Text;
                        dr1["Available"] = lblAvl.Text;
                        dr1["Measure"] = lblMsrn.Text;
                        dr1["Quanti"] = txtQty.Text;
                        dr1["Amount"] = txtamt.Text;
                        dtItem.Rows.Add(dr1);
                    }
                }

                // The ledger selected now is stamped only onto newly added rows; existing rows
                // keep the ledger they were added under.
                string ledgerfk = ddlLedgerInv.Items.Count > 0 ? ddlLedgerInv.SelectedValue : string.Empty;
                string ledgername = ddlLedgerInv.Items.Count > 0 ? ddlLedgerInv.SelectedItem.Text : string.Empty;
                string deptcode = ddlStoreInv.Items.Count > 0 ? ddlStoreInv.SelectedValue : "0";
                string headercode = GetSelectedItemsValueAsString(cblItemHcInv);
                string subheadercode = GetSelectedItemsValueAsString(cblItemSHcInv);
                string itemcode = GetSelectedItemsValueAsString(cblItemCdInv);
                string itemname = GetSelectedItemsText(cblItemNmInv);

                string strQ1 = "";
                // A code or name typed in the search box takes priority, with single quotes
                // doubled. Otherwise the checklist filters apply, and all five must match,
                // including the selected item names.
                if (ddlInvSearchHdr.SelectedIndex == 0 && txtInvSrchCode.Text.Trim() != "")
                {
                    // Available is issued stock minus used stock for the department, with each
                    // null counted as zero: issued 10 and used 4 gives 6. The inner join on
                    // IT_StockDeptDetail means items without a stock row are never returned.
                    strQ1 = "select ItemDeptFk, ItemPk, ItemHeaderCode, ItemHeaderName, ItemAcr, ItemName, ItemCode, subheader_code, dt.Dept_Name,isnull(IssuedRPU,0) as IssuedRPU ,I.ItemUnit,(isnull(s.issuedQty,0)-isnull(s.UsedQty,0)) as Available    from IM_ItemDeptMaster ID , IM_ItemMaster  I,Department dt ,IT_StockDeptDetail s  where s.DeptFK =dt.Dept_Code and s.DeptFK =ID.ItemDeptFK and s.ItemFK =i.ItemPK and dt.Dept_Code =id.ItemDeptFK and I.ItemPK =ID.ItemFK  and ID.ItemDeptFK='" + deptcode + "'   and ItemCode in ('" + txtInvSrchCode.Text.Trim().Replace("'", "''") + "')";
                }
                else if (ddlInvSearchHdr.SelectedIndex == 1 && txtInvSrchName.Text.Trim() != "")
                {
                    strQ1 = "select ItemDeptFk, ItemPk, ItemHeaderCode, ItemHeaderName, ItemAcr, ItemName, ItemCode, subheader_code, dt.Dept_Name,isnull(IssuedRPU,0) as IssuedRPU ,I.ItemUnit,(isnull(s.issuedQty,0)-isnull(s.UsedQty,0)) as Available    from IM_ItemDeptMaster ID , IM_ItemMaster  I,Department dt ,IT_StockDeptDetail s  where s.DeptFK =dt.Dept_Code and s.DeptFK =ID.ItemDeptFK and s.ItemFK =i.ItemPK and dt.Dept_Code =id.ItemDeptFK and I.ItemPK =ID.ItemFK and ID.ItemDeptFK='" + deptcode + "'  and ItemName in ('" + txtInvSrchName.Text.Trim().Replace("'", "''") + "')";
                }
                else
                {
                    strQ1 = "select ItemDeptFk, ItemPk, ItemHeaderCode, ItemHeaderName, ItemAcr, ItemName, ItemCode, subheader_code, dt.Dept_Name,isnull(IssuedRPU,0) as IssuedRPU ,I.ItemUnit,(isnull(s.issuedQty,0)-isnull(s.UsedQty,0)) as Available    from IM_ItemDeptMaster ID , IM_ItemMaster  I,Department dt ,IT_StockDeptDetail s  where s.DeptFK =dt.Dept_Code and s.DeptFK =ID.ItemDeptFK and s.ItemFK =i.ItemPK and dt.Dept_Code =id.ItemDeptFK and I.ItemPK =ID.ItemFK and ID.ItemDeptFK in (" + deptcode + ") and ItemHeaderCode in ('" + headercode + "') and subheader_code in ('" + subheadercode + "')  and ItemPk in ('" + itemcode + "') and ItemName in ('" + itemname + "')";
                }

                dataSet.Clear();
                dataSet = dataAccess.select_method_wo_parameter(strQ1, "Text");
                // Without a ledger no new rows may be added. DataSet.Clear empties the rows but
                // keeps the table, so the checks below still find Tables[0] and the loop runs zero
                // times.
                if (string.IsNullOrEmpty(ledgerfk.Trim()))
                {
                    dataSet.Clear();
                }
                // && binds tighter than ||, so the grid is rebound when the query found rows or
                // the grid already had rows. A search with no hits therefore keeps the existing
                // grid.
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 || gridInv.Rows.Count > 0)
                {
                    DataTable dtt = new DataTable();
                    // The duplicate check reads this copy, taken before the loop, so it sees only
                    // the rows that were already in the grid.
                    dtt = dtItem.Copy();
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        DataView dtctrl = dtt.DefaultView;
                        // A row counts as a duplicate only when department, ItemPk and ledger all
                        // match, so the same item under another ledger gets its own row. For
                        // example, item 12 in department 3, already listed under ledger 7, is
                        // skipped while ledger 7 is selected but added again under ledger 8.
                        dtctrl.RowFilter = " DeptId='" + Convert.ToString(dataSet.Tables[0].Rows[i]["ItemDeptFk"]) + "' and ItemPk='" + Convert.ToString(dataSet.Tables[0].Rows[i]["ItemPk"]) + "' and ledgeId='" + ledgerfk + "'";
                        DataView dv = dtt.DefaultView;
                        if (dv.Count == 0)
                        {
                            DataRow dr1 = dtItem.NewRow();
                            dr1["DeptId"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemDeptFk"]);
                            dr1["Dept"] = Convert.ToString(dataSet.Tables[0].Rows[i]["Dept_Name"]);
                            dr1["ledgeId"] = ledgerfk;
                            dr1["ledge"] = ledgername;
                            dr1["ItemName"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemName"]);
                            dr1["ItemCode"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemCode"]);
                            dr1["ItemPk"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemPk"]);
                            dr1["ItemhcId"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemHeaderCode"]);
                            dr1["Itemhc"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemHeaderName"]);
                            dr1["IssuedRPU"] = Convert.ToString(dataSet.Tables[0].Rows[i]["IssuedRPU"]);
                            dr1["ItemSHc"] = Convert.ToString(dataSet.Tables[0].Rows[i]["subheader_code"]);
                            dr1["Available"] = Convert.ToString(dataSet.Tables[0].Rows[i]["Available"]);
                            dr1["Measure"] = Convert.ToString(dataSet.Tables[0].Rows[i]["ItemUnit"]);
                            // New rows start at zero quantity and zero amount, and the save
                            // handler skips rows whose amount is not positive.
                            dr1["Quanti"] = "0";
                            dr1["Amount"] = "0.00";
                            dtItem.Rows.Add(dr1);
                        }
                    }
                    gridInv.DataSource = dtItem;
                    gridInv.DataBind();
                    gridInv.Visible = true;
                    btnInvSave.Visible = true;
                    btnInvExit.Visible = true;
                    btnInvDelete.Visible = true;
                    imgAlert.Attributes.Add("Style", " display:none;");
                }
                else
                {
                    // Nothing to show: the grid empties, the action buttons hide and the overlay
                    // alert appears.
                    gridInv.DataSource = null;
                    gridInv.DataBind();
                    btnInvSave.Visible = false;
                    btnInvExit.Visible = false;
                    btnInvDelete.Visible = false;
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "No Records Found";
                }


            }
            catch (Exception ex)
            {
                // Both catch blocks report the error and clear the grid, so a failed search
                // discards the rows on screen.
                dataAccess.sendErrorMail(ex, collegecode1, "ChallanReceipt");
                gridInv.DataSource = null;
                gridInv.DataBind();
                btnInvSave.Visible = false;
                btnInvExit.Visible = false;
                btnInvDelete.Visible = false;
            }
        }
        catch (Exception ex)
        {
            dataAccess.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            gridInv.DataSource = null;
            gridInv.DataBind();
            btnInvSave.Visible = false;
            btnInvExit.Visible = false;
            btnInvDelete.Visible = false;

        }
    }
    /// <summary>
    /// Removes ticked rows by rebuilding the table from the unticked ones only and rebinding it.
    /// Nothing is written to the database here.
    /// </summary>
    protected void btnInvDelete_Click(object sender, EventArgs e)
    {
        div_HeaderLed.Attributes.Add("Style", "display:block;");
        try
        {
            DataTable dtItem = new DataTable();
            dtItem.Columns.Add("DeptId");
            dtItem.Columns.Add("Dept");
            dtItem.Columns.Add("ledgeId");
            dtItem.Columns.Add("ledge");
            dtItem.Columns.Add("ItemName");
            dtItem.Columns.Add("ItemPk");
            dtItem.Columns.Add("ItemCode");
            dtItem.Columns.Add("ItemhcId");
            dtItem.Columns.Add("Itemhc");
            dtItem.Columns.Add("IssuedRPU");
            dtItem.Columns.Add("ItemSHc");
            dtItem.Columns.Add("Available");
            dtItem.Columns.Add("Measure");
            dtItem.Columns.Add("Quanti");
            dtItem.Columns.Add("Amount");

            foreach (GridViewRow gv in gridInv.Rows)
            {
                CheckBox chkSel = (CheckBox)gv.FindControl("chkSel");
                // Rows whose chkSel is ticked are left out, so ticking every row ends in the
                // empty-grid branch below.
                if (!chkSel.Checked)
                {
                    Label lbldeptid = (Label)gv.FindControl("lbl_itemdeptidInv");
                    Label lbldept = (Label)gv.FindControl("lbl_itemdeptInv");
                    Label lblleageid = (Label)gv.FindControl("lbl_itemledgeidInv");
                    Label lblledge = (Label)gv.FindControl("lbl_itemledgeInv");
                    Label lblhcid = (Label)gv.FindControl("lbl_itemhcidInv");
                    Label lblhc = (Label)gv.FindControl("lbl_itemhcInv");
                    Label lblname = (Label)gv.FindControl("lbl_itemnameinv");
                    Label lblShc = (Label)gv.FindControl("lbl_itemShcInv");
                    Label lblitemid = (Label)gv.FindControl("lbl_itemnoidInv");
                    Label lblitemno = (Label)gv.FindControl("lbl_itemnoInv");
                    Label lblAvl = (Label)gv.FindControl("lbl_AvlInv");
                    Label lblMsrn = (Label)gv.FindControl("lbl_Msrnv");
                    TextBox txtQty = (TextBox)gv.FindControl("txtQtyInv");
                    Label lblRPU = (Label)gv.FindControl("lbl_RPUInv");
                    TextBox txtamt = (TextBox)gv.FindControl("txtamtInv");

                    DataRow dr1 = dtItem.NewRow();
                    dr1["DeptId"] = lbldeptid.Text;
                    dr1["Dept"] = lbldept.Text;
                    dr1["ledgeId"] = lblleageid.Text;
                    dr1["ledge"] = lblledge.Text;
                    dr1["ItemName"] = lblname.Text;
                    dr1["ItemCode"] = lblitemno.Text;
                    dr1["ItemPk"] = lblitemid.Text;
                    dr1["ItemhcId"] = lblhcid.Text;
                    dr1["Itemhc"] = lblhc.Text;
                    dr1["IssuedRPU"] = lblRPU.Text;
                    dr1["ItemSHc"] = lblShc.Text;
                    dr1["Available"] = lblAvl.Text;
                    dr1["Measure"] = lblMsrn.Text;
                    dr1["Quanti"] = txtQty.Text;
                    dr1["Amount"] = txtamt.Text;
                    dtItem.Rows.Add(dr1);
                }
            }
            if (dtItem.Rows.Count > 0)
            {
                gridInv.DataSource = dtItem;
                gridInv.DataBind();
                gridInv.Visible = true;
                btnInvSave.Visible = true;
                btnInvExit.Visible = true;
                btnInvDelete.Visible = true;
                imgAlert.Attributes.Add("Style", " display:none;");
            }
            else
            {
                // Deleting every row hides the save, exit and delete buttons and shows "No Records
                // Found".
                gridInv.DataSource = null;
                gridInv.DataBind();
                btnInvSave.Visible = false;
                btnInvExit.Visible = false;
                btnInvDelete.Visible = false;
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "No Records Found";
            }
        }
        catch (Exception ex)
        {
            dataAccess.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    /// <summary>
    /// Returns the trimmed headerfk of a ledger, which the save code writes as HeaderFK in each fee
    /// allotment. The ledger id is placed in the query unquoted, so it must be numeric text.
    /// </summary>
    private string getHeaderFk(string ledgerfk)
    {
        return dataAccess.GetFunction("select headerfk from fm_ledgermaster where ledgerpk=" + ledgerfk + " ").Trim();

    }
    /// <summary>
    /// Only opens divInvConfirm; nothing is written here. btnSaveInv_Click, which writes the grid,
    /// hides the same box when it runs.
    /// </summary>
    protected void btnInvSave_Click(object sender, EventArgs e)
    {
        divInvConfirm.Visible = true;
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }
    /// <summary>
    /// Closes the confirmation box without writing anything and keeps the item panel open.
    /// </summary>
    protected void btnSaveNoInv_Click(object sender, EventArgs e)
    {
        divInvConfirm.Visible = false;
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }

    #endregion
}
