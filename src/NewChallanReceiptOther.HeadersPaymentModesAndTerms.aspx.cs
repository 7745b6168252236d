/*
 * Drives the selection and payment side of a challan/receipt page. A radio list chooses group
 * headers, headers or ledgers; headerSlecetionChanged rebinds cbl_grpheader and records the level
 * in grpHdrLdr, which the static GetGrpHeader autocomplete reads back. Changing the header choice
 * reloads the grid for the person type picked in rbl_rollnoNew and then calls lookupAmount.
 * selectLedgerAmount, selectLedgersChallan and gridpaidamount walk grid_Details rows to fill each
 * row's to-be-paid and balance boxes and the page totals Txt_amt, txt_totamt, txt_paidamt and
 * txt_balamt. The payment-mode radios show or hide the cheque, DD and card panels, and bank and
 * cardType fill their drop-downs with a leading "Select" and a trailing "Others".
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "rdo_group"


    private void selectLedgerAmount()
    {
        try
        {
            int i;
            CheckBox cb1;
            TextBox all_tobepaid, all_balamt, all_ledamt, all_paid;
            double amt, bbal, paids;
            if (chkGridSelectAll.Checked == true)
            {
               for (i = 0; i < grid_Details.Rows.Count; i++)
               {
                    cb1 = (CheckBox)grid_Details.Rows[i].Cells[1].FindControl("cb_selectLedger");
                    // With select-all on, every row's checkbox is ticked up front. The second loop
                    // sets the ticks again from chkGridSelectAll.
                    cb1.Checked = true;
                    all_tobepaid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tobepaid_amt");
                    all_balamt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_bal_amt");
                    all_ledamt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tot_amt");
                    all_paid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_paid_amt");
                    amt = 0;
                    bbal = 0;
                    paids = 0;
                    double.TryParse(Convert.ToString(all_ledamt.Text), out paids);
                    double.TryParse(Convert.ToString(all_paid.Text), out amt);
                    double.TryParse(Convert.ToString(all_balamt.Text), out bbal);
                }
            }
            double amt1 = 0;
            double led_balamt1 = 0;
            double led_amt1 = 0;
            double paid1 = 0;
            double txtpay = 0;
            for (int ii = 0; ii < grid_Details.Rows.Count; ii++)
            {
                CheckBox cb = (CheckBox)grid_Details.Rows[ii].Cells[1].FindControl("cb_selectLedger");
                // These are reset on each row. txt_totamt and txt_paidamt are written again after
                // the loop. txt_balamt keeps whatever the last row's branch wrote, which is the
                // running sum led_balamt1.
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";
                // Each row's tick is forced to match chkGridSelectAll, so any ticks set by hand
                // before this call are overwritten.
                if (chkGridSelectAll.Checked == true)
                {
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                }
                TextBox tobepaid = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_tobepaid_amt");
                TextBox led_balamt = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_bal_amt");
                TextBox led_amt = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_tot_amt");
                TextBox paid = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_paid_amt");
                TextBox gridexcess_amt = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_gridexcess_amt");
                TextBox scholar_amt = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_scholar_amt");
                TextBox deposit_amt = (TextBox)grid_Details.Rows[ii].Cells[1].FindControl("txt_deposit_amt");
                
                

                // The box is cleared first, so a checked row only gets a value when something is
                // still owed. A fully paid row (total 1000, paid 1000) stays at 0.00.
                tobepaid.Text = "0.00";
                led_amt1 = led_amt1 + Convert.ToDouble(led_amt.Text);
                paid1 = paid1 + Convert.ToDouble(paid.Text);
                // These three deductions are zero in this method, so the remaining amount is
                // simply total minus paid.
                double tglexcesamt = 0;
                double tglscholar = 0;
                double tgldeposit = 0;
                if (tobepaid != null && led_balamt != null && led_amt != null && paid != null)
                {
                    if (cb.Checked == false)
                    {
                        tobepaid.Text = "0.00";
                    }
                    else if (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit) > 0)
                    {
                        tobepaid.Text = (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)).ToString();
                    }
                    // The test fails only when the remainder is negative, for example total 1000
                    // and paid 1200 gives -200. The else branch then adds -200 to the running
                    // balance and leaves the row's own balance box unchanged.
                    if (Convert.ToDouble(tobepaid.Text) <= (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)))
                    {
                        amt1 = amt1 + Convert.ToDouble(tobepaid.Text);
                        led_balamt1 = led_balamt1 + ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)) - Convert.ToDouble(tobepaid.Text);
                        Txt_amt.Text = (amt1).ToString();
                        txt_balamt.Text = (led_balamt1).ToString();
                        led_balamt.Text = ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit) - Convert.ToDouble(tobepaid.Text)).ToString();
                    }
                    else
                    {
                        led_balamt1 = led_balamt1 + ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit));
                        Txt_amt.Text = (amt1).ToString();
                        txt_balamt.Text = (led_balamt1).ToString();
                        tobepaid.Text = "0.00";
                    }
                }
                // In receipt mode the label total is the sum of all to-be-paid values. Each row's
                // tick is then reset to show whether that row has anything to pay, so checked rows
                // with nothing owed end up unticked.
                if (rdo_receipt.Checked == true)
                {
                    txtpay += Convert.ToDouble(tobepaid.Text) + tglexcesamt + tglscholar + tgldeposit;
                }
                if (rdo_receipt.Checked == true)
                {
                    if (Convert.ToDouble(tobepaid.Text) + tglexcesamt + tglscholar + tgldeposit > 0)
                    {
                        cb.Checked = true;
                    }
                    else
                    {
                        cb.Checked = false;
                    }
                }
            }
            txt_totamt.Text = led_amt1.ToString();
            txt_paidamt.Text = paid1.ToString();
            // The label shows the receipt-mode sum. In other modes txtpay stays 0, so the label
            // reads Rs.0.
            lbl_CurPay.Text = "Total Amount To Be Paid : Rs." + txtpay + " /-";
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// A variant of selectLedgerAmount that also subtracts each row's lbl_chltkn amount from what
    /// is owed. Example: total 1000, lbl_chltkn 300 and paid 200 leave 500, so a checked row gets
    /// to-be-paid 500 and balance 0. It does not touch the receipt-mode label or re-tick rows.
    /// </summary>
    private void selectLedgersChallan()
    {
        try
        {
            double amt1 = 0;
            double led_balamt1 = 0;
            double led_amt1 = 0;
            double paid1 = 0;
            for (int i = 0; i < grid_Details.Rows.Count; i++)
            {
                CheckBox cb1 = (CheckBox)grid_Details.Rows[i].Cells[1].FindControl("cb_selectLedger");
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";
                if (chkGridSelectAll.Checked == true)
                {
                    cb1.Checked = true;
                }
                else
                {
                    cb1.Checked = false;
                }
                TextBox tobepaid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tobepaid_amt");
                TextBox led_balamt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_bal_amt");
                TextBox led_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tot_amt");
                TextBox paid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_paid_amt");
                TextBox gridexcess_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_gridexcess_amt");
                TextBox scholar_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_scholar_amt");
                TextBox deposit_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_deposit_amt");
                Label lbl_chltkn = (Label)grid_Details.Rows[i].Cells[1].FindControl("lbl_chltkn");


                // Because the box is reset here, the empty-or-zero test below always passes for a
                // checked row, and its amount is always recomputed.
                tobepaid.Text = "0.00";
                led_amt1 = led_amt1 + Convert.ToDouble(led_amt.Text);
                paid1 = paid1 + Convert.ToDouble(paid.Text);
                double tglexcesamt = 0;
                double tglscholar = 0;
                double tgldeposit = 0;

                if (tobepaid != null && led_balamt != null && led_amt != null && paid != null)
                {
                    if (cb1.Checked == false)
                        tobepaid.Text = "0.00";
                    else if (tobepaid.Text == "0" || tobepaid.Text == "0.00" || tobepaid.Text == "")
                    {
                        // lbl_chltkn text is parsed after Trim. Empty or non-numeric text throws,
                        // and the catch stops the pass.
                        if (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit) > 0)
                        {
                            tobepaid.Text = (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)).ToString();
                        }
                    }
                    if (Convert.ToDouble(tobepaid.Text) <= (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)))
                    {
                        amt1 = amt1 + Convert.ToDouble(tobepaid.Text);
                        led_balamt1 = led_balamt1 + ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit)) - Convert.ToDouble(tobepaid.Text);
                        Txt_amt.Text = (amt1).ToString();
                        txt_balamt.Text = (led_balamt1).ToString();
                        led_balamt.Text = ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit) - Convert.ToDouble(tobepaid.Text)).ToString();
                    }
                    else
                    {
                        // Unlike selectLedgerAmount, only a positive remainder is added to the
                        // running balance, so overpaid rows (negative remainder) do not lower
                        // txt_balamt.
                        if (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit) > 0)
                        {
                            led_balamt1 = led_balamt1 + ((Convert.ToDouble(led_amt.Text)) - (Convert.ToDouble(lbl_chltkn.Text.Trim()) + Convert.ToDouble(paid.Text) + tglexcesamt + tglscholar + tgldeposit));
                        }
                        
                        Txt_amt.Text = (amt1).ToString();
                        txt_balamt.Text = (led_balamt1).ToString();
                        tobepaid.Text = "0.00";
                    }
                }
            }
            txt_totamt.Text = led_amt1.ToString();
            txt_paidamt.Text = paid1.ToString();
        }
        catch (Exception ex)
        {
        }
    }

    #endregion

    /// <summary>
    /// Reloads the grid for the chosen person type, ticks grid select-all, and relabels the header
    /// box with a count. The count is the full item count when select-all is on and 0 when it is
    /// off. Example: five headers at level Header gives "Header(5)". lookupAmount then recalculates
    /// from the refreshed grid.
    /// </summary>
    protected void cb_selectHeadAll_OnCheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Index 0 to 3 of rbl_rollnoNew pick the student, staff, vendor or others grid loader.
            // Any other index reloads nothing.
            if (rbl_rollnoNew.SelectedIndex == 0)
            {
                loadGridStudent();
            }
            else if (rbl_rollnoNew.SelectedIndex == 1)
            {
                loadGridStaff();
            }
            else if (rbl_rollnoNew.SelectedIndex == 2)
            {
                loadGridVendor();
            }
            else if (rbl_rollnoNew.SelectedIndex == 3)
            {
                loadGridOthers();
            }
            imgAlert.Attributes.Add("Style", "display:none;");
            chkGridSelectAll.Checked = true;
            int cnt = 0;
            if (cb_selectHeadAll.Checked == true)
            {
                cnt = cbl_grpheader.Items.Count;
            }
            string newLdName = "Group Header";
            if (rbl_headerselect.SelectedIndex == 1)
            {
                newLdName = "Header";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                newLdName = "Ledger";
            }
            txt_grpheader.Text = newLdName + "(" + cnt + ")";
            lookupAmount();
        }
        catch (Exception ex)
        {

        }
    }

    protected void cbl_grpheader_SelectedIndexChanged(object sender, EventArgs e)
    {
        headersSelected();
    }

    /// <summary>
    /// Reloads the grid, counts the ticked items in cbl_grpheader and keeps cb_selectHeadAll in
    /// step. Select-all is ticked only when every item is selected. An empty list gives 0 == 0, so
    /// select-all is ticked. The summary text uses the selected count, for example "Ledger(3)".
    /// lookupAmount runs last so the totals match the new grid.
    /// </summary>
    private void headersSelected()
    {
        chkGridSelectAll.Checked = true;
        if (rbl_rollnoNew.SelectedIndex == 0)
        {
            loadGridStudent();
        }
        else if (rbl_rollnoNew.SelectedIndex == 1)
        {
            loadGridStaff();
        }
        else if (rbl_rollnoNew.SelectedIndex == 2)
        {
            loadGridVendor();
        }
        else if (rbl_rollnoNew.SelectedIndex == 3)
        {
            loadGridOthers();
        }
        imgAlert.Attributes.Add("Style", "display:none;");

        int cnt = 0;
        for (int i = 0; i < cbl_grpheader.Items.Count; i++)
        {
            if (cbl_grpheader.Items[i].Selected == true)
            {
                cnt++;
            }
        }
        if (cnt == cbl_grpheader.Items.Count)
        {
            cb_selectHeadAll.Checked = true;
        }
        else
        {
            cb_selectHeadAll.Checked = false;
        }
        string newLdName = "Group Header";
        if (rbl_headerselect.SelectedIndex == 1)
        {
            newLdName = "Header";
        }
        else if (rbl_headerselect.SelectedIndex == 2)
        {
            newLdName = "Ledger";
        }
        txt_grpheader.Text = newLdName + "(" + cnt + ")";
        lookupAmount();
    }

    protected void txt_grpHdrSrch_TextChanged(object sender, EventArgs e)
    {
        callHeadersSearch();
    }

    /// <summary>
    /// Selects only the items whose text equals the trimmed search string exactly (case-sensitive,
    /// whole text), and clears all others. headersSelected then reloads the grid and rewrites the
    /// summary text and select-all state, replacing the label written here.
    /// </summary>
    private void callHeadersSearch()
    {
        try
        {
            string search_key = txt_grpHdrSrch.Text.Trim();
            cb_selectHeadAll.Checked = false;
            int cnt = 0;
            for (int i = 0; i < cbl_grpheader.Items.Count; i++)
            {
                if (search_key == cbl_grpheader.Items[i].Text)
                {
                    cbl_grpheader.Items[i].Selected = true;
                    cnt++;
                }
                else
                {
                    cbl_grpheader.Items[i].Selected = false;
                }
            }
            string newLdName = "Group Header";
            if (rbl_headerselect.SelectedIndex == 1)
            {
                newLdName = "Header";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                newLdName = "Ledger";
            }

            txt_grpheader.Text = newLdName + "(" + cnt + ")";
            headersSelected();
        }
        catch (Exception ex)
        {

        }
    }

    protected void rbl_headerselect_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        divgrid.Visible = false;
        headerSlecetionChanged();
    }

    /// <summary>
    /// Rebinds cbl_grpheader for the chosen level, with every item pre-selected. Index 0 gives
    /// distinct group-header names, index 1 gives headers flagged hd_Miscellaneous='1', and index 2
    /// gives ledgers with LedgerMode 0, ordered by priority with null priorities last. Each branch
    /// sets grpHdrLdr even when the query returns no rows, so the autocomplete follows the chosen
    /// level. The summary shows the full item count, and textRoll runs at the end.
    /// </summary>
    private void headerSlecetionChanged()
    {
        try
        {
            txt_grpHdrSrch.Text = string.Empty;
            cb_selectHeadAll.Checked = false;
            cbl_grpheader.Items.Clear();
            DataSet dsLdSet = new DataSet();
            string lqry = "";
            if (rbl_headerselect.SelectedIndex == 0)
            {
                // Only headers that appear in FS_HeaderPrivilage for the current usercode and
                // collegecode1 are listed. The same privilege join limits the other two levels.
                lqry = " SELECT distinct G.ChlGroupHeader FROM FS_ChlGroupHeaderSettings G,FS_HeaderPrivilage P WHERE G.HeaderFK = P.HeaderFK AND P. UserCode = '" + usercode + "'  AND P.CollegeCode = " + collegecode1 + " ";
                dsLdSet.Clear();
                // The query text is passed to d2.select_method_wo_parameter. Only the returned
                // DataSet's first table is read, so a result with no tables throws into the catch.
                dsLdSet = d2.select_method_wo_parameter(lqry, "Text");
                if (dsLdSet.Tables[0].Rows.Count > 0)
                {
                    cbl_grpheader.DataSource = dsLdSet;
                    cbl_grpheader.DataTextField = "ChlGroupHeader";
                    cbl_grpheader.DataValueField = "ChlGroupHeader";
                    cbl_grpheader.DataBind();
                    for (int dv = 0; dv < cbl_grpheader.Items.Count; dv++)
                    {
                        cbl_grpheader.Items[dv].Selected = true;
                    }
                }
                grpHdrLdr = 0;
            }
            else if (rbl_headerselect.SelectedIndex == 1)
            {
                lqry = " SELECT distinct HeaderPK,HeaderName FROM FM_HeaderMaster H,FS_HeaderPrivilage P WHERE H.HeaderPK = P.HeaderFK AND P.CollegeCode = H.CollegeCode AND P. UserCode = " + usercode + " AND H.CollegeCode = " + collegecode1 + " and hd_Miscellaneous='1'  ";
                dsLdSet.Clear();
                dsLdSet = d2.select_method_wo_parameter(lqry, "Text");
                if (dsLdSet.Tables[0].Rows.Count > 0)
                {
                    cbl_grpheader.DataSource = dsLdSet;
                    cbl_grpheader.DataTextField = "HeaderName";
                    cbl_grpheader.DataValueField = "HeaderPK";
                    cbl_grpheader.DataBind();
                    for (int dv = 0; dv < cbl_grpheader.Items.Count; dv++)
                    {
                        cbl_grpheader.Items[dv].Selected = true;
                    }
                }
                grpHdrLdr = 1;
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                lqry = " SELECT  LedgerPK,LedgerName,L.Priority FROM FM_HeaderMaster h, FM_LedgerMaster L,FS_LedgerPrivilage P WHERE L.LedgerPK = P.LedgerFK and h.headerpk=l.headerfk and h.collegecode=l.collegecode and h.collegecode=p.collegecode and h.headerpk=p.headerfk  AND P.CollegeCode = L.CollegeCode  and l.LedgerMode=0   AND P. UserCode = " + usercode + " AND L.CollegeCode = " + collegecode1 + " and h.hd_Miscellaneous='1' order by case when priority is null then 1 else 0 end, priority";
                dsLdSet.Clear();
                dsLdSet = d2.select_method_wo_parameter(lqry, "Text");
                if (dsLdSet.Tables[0].Rows.Count > 0)
                {
                    cbl_grpheader.DataSource = dsLdSet;
                    cbl_grpheader.DataTextField = "LedgerName";
                    cbl_grpheader.DataValueField = "LedgerPK";
                    cbl_grpheader.DataBind();
                    for (int dv = 0; dv < cbl_grpheader.Items.Count; dv++)
                    {
                        cbl_grpheader.Items[dv].Selected = true;
                    }
                }
                grpHdrLdr = 2;
            }
            if (cbl_grpheader.Items.Count > 0)
            {
                cb_selectHeadAll.Checked = true;
            }
            // More than ten items gives the drop-down panel a height of 300, otherwise 250.
            if (cbl_grpheader.Items.Count > 10)
            {
                panel_dept.Height = 300;
            }
            else
                panel_dept.Height = 250;
            string newLdName = "Group Header";
            if (rbl_headerselect.SelectedIndex == 1)
            {
                newLdName = "Header";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                newLdName = "Ledger";
            }
            txt_grpheader.Text = newLdName + "(" + cbl_grpheader.Items.Count + ")";
            imgAlert.Attributes.Add("Style", "display:none;");
            textRoll();
        }
        catch (Exception ex)
        {

        }
    }


    #region Auto textBox

    /// <summary>
    /// Autocomplete source for the header search box. It is static, so it reads the static
    /// grpHdrLdr, usercodestat and collegecodestat rather than instance fields. Single quotes in
    /// the prefix are doubled before being placed in a LIKE 'prefix%' match. If grpHdrLdr is not 0,
    /// 1 or 2, the query stays empty. Any exception returns the list as it stands, which is empty
    /// unless ws.Getname already returned.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetGrpHeader(string prefixText)
    {
        List<string> name = new List<string>();
        try
        {
            prefixText = (prefixText ?? "").Replace("'", "''");
            string query = "";
            WebService ws = new WebService();
            if (grpHdrLdr == 0)
            {
                query = " SELECT distinct G.ChlGroupHeader FROM FS_ChlGroupHeaderSettings G,FS_HeaderPrivilage P WHERE G.HeaderFK = P.HeaderFK AND P. UserCode = '" + usercodestat + "'  AND P.CollegeCode = " + collegecodestat + " and G.ChlGroupHeader like '" + prefixText + "%'";
            }
            else if (grpHdrLdr == 1)
            {
                query = " SELECT distinct HeaderName,HeaderPK FROM FM_HeaderMaster H,FS_HeaderPrivilage P WHERE H.HeaderPK = P.HeaderFK AND P.CollegeCode = H.CollegeCode AND P. UserCode = " + usercodestat + " AND H.CollegeCode = " + collegecodestat + " and HeaderName like '" + prefixText + "%'";
            }
            else if (grpHdrLdr == 2)
            {
                query = " SELECT  LedgerName,LedgerPK,L.Priority FROM FM_LedgerMaster L,FS_LedgerPrivilage P WHERE L.LedgerPK = P.LedgerFK   AND P.CollegeCode = L.CollegeCode  and l.LedgerMode=0   AND P. UserCode = " + usercodestat + " AND L.CollegeCode = " + collegecodestat + " and LedgerName like '" + prefixText + "%' order by case when priority is null then 1 else 0 end, priority";
            }
            name = ws.Getname(query);
            return name;
        }
        catch
        {
            return name;
        }
    }
    #endregion


    #region "Cash_Dd_Card"

    /// <summary>
    /// Sets the panel visibility through inline CSS, so hidden panels are still rendered and can be
    /// toggled on the client. Everything starts hidden. Cheque and DD share div_cheque and show
    /// only their own number box; DD also shows txt_ddnar. Card shows div_card. With no mode
    /// checked, both panels stay hidden.
    /// </summary>
    public void maintainPaymedeState()
    {
        div_cheque.Attributes.Add("style", "display:none");
        div_card.Attributes.Add("style", "display:none");
        btnAddFee.Attributes.Add("style", "display:block;float:left");
        btn_History.Attributes.Add("style", "display:block;float:left");

        if (rb_cash.Checked == true)
        {
            div_cheque.Attributes.Add("style", "display:none");
            div_card.Attributes.Add("style", "display:none");
        }
        else if (rb_cheque.Checked == true)
        {
            div_cheque.Attributes.Add("style", "display:block");
            lbl_chqno.Attributes.Add("style", "display:block");
            txt_chqno.Attributes.Add("style", "display:block");
            div_card.Attributes.Add("style", "display:none");
            lbl_ddno.Attributes.Add("style", "display:none");
            txt_ddno.Attributes.Add("style", "display:none");
            txt_ddnar.Attributes.Add("style", "display:none");
        }
        else if (rb_dd.Checked == true)
        {
            div_cheque.Attributes.Add("style", "display:block");
            lbl_ddno.Attributes.Add("style", "display:block");
            txt_ddno.Attributes.Add("style", "display:block");
            txt_ddnar.Attributes.Add("style", "display:block");
            div_card.Attributes.Add("style", "display:none");
            lbl_chqno.Attributes.Add("style", "display:none");
            txt_chqno.Attributes.Add("style", "display:none");

        }
        else if (rb_card.Checked == true)
        {
            div_cheque.Attributes.Add("style", "display:none");
            div_card.Attributes.Add("style", "display:block");
        }
    }


    /// <summary>
    /// These handlers use the server Visible property, so hidden controls are not rendered at all,
    /// unlike maintainPaymedeState's CSS approach. Each handler calls lookupAmount so the amounts
    /// are recalculated for the new mode.
    /// </summary>
    protected void rb_cheque_CheckedChanged(object sender, EventArgs e)
    {
        div_cheque.Visible = true;
        div_card.Visible = false;
        lbl_chqno.Visible = true;
        lbl_ddno.Visible = false;
        txt_chqno.Visible = true;
        txt_ddno.Visible = false;
        txt_ddnar.Visible = false;
        lookupAmount();
    }

    protected void rb_dd_CheckedChanged(object sender, EventArgs e)
    {
        div_cheque.Visible = true;
        div_card.Visible = false;
        lbl_chqno.Visible = false;
        lbl_ddno.Visible = true;
        txt_chqno.Visible = false;
        txt_ddno.Visible = true;
        txt_ddnar.Visible = true;
        lookupAmount();
    }

    protected void rb_cash_CheckedChanged(object sender, EventArgs e)
    {
        div_cheque.Visible = false;
        div_card.Visible = false;
        lookupAmount();
    }

    protected void rb_card_CheckedChanged(object sender, EventArgs e)
    {
        div_cheque.Visible = false;
        div_card.Visible = true;
        lookupAmount();
    }
    #endregion

    protected void cb_exfees_OnCheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Shows the free-text bank box only when the selected item reads "Others" in any letter case.
    /// bank() always appends that item.
    /// </summary>
    protected void ddl_bkname_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddl_bkname.Items.Count > 0)
        {
            if (ddl_bkname.SelectedItem.Text.ToUpper() == "OTHERS")
            {
                txt_other.Attributes.Add("style", "display:block");
            }
            else
            {
                txt_other.Attributes.Add("style", "display:none");
            }
        }
    }
    /// <summary>
    /// Disables the txtRs box in the last grid_Cash row only. The row is looked up with as, so a
    /// last row without txtRs gives null and throws on Enabled.
    /// </summary>
    protected void gridCash_OnDataBound(object sender, EventArgs e)
    {

        for (int i = 0; i < grid_Cash.Rows.Count; i++)
        {

            if (i == grid_Cash.Rows.Count - 1)
            {
                TextBox tb = grid_Cash.Rows[i].FindControl("txtRs") as TextBox;
                tb.Enabled = false;
            }
        }

    }

    /// <summary>
    /// Updates the semester check list and summary box from the select-all box, using the label
    /// text stored in ViewState["name"], then reloads the student grid.
    /// </summary>
    protected void cb_sem_CheckedChanged(object sender, EventArgs e)
    {
        CallCheckBoxChangedEvent(cbl_sem, cb_sem, txt_sem, Convert.ToString(this.ViewState["name"]));
        loadGridStudent();
    }

    protected void cbl_sem_SelectedIndexChanged(object sender, EventArgs e)
    {
        CallCheckBoxListChangedEvent(cbl_sem, cb_sem, txt_sem, Convert.ToString(this.ViewState["name"]));
        loadGridStudent();
    }
    protected void ddl_sem_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        loadGridStudent();
    }

    /// <summary>
    /// The text is expected as day/month/year. It is reordered to month/day/year before
    /// Convert.ToDateTime, which parses using the server's current culture. A date later than now
    /// is replaced with today's date in dd/MM/yyyy. Text without two slashes throws and is left
    /// unchanged.
    /// </summary>
    protected void txt_date1_OnTextChanged(object sender, EventArgs e)
    {
        try
        {
            string todate = txt_date1.Text.Split('/')[1] + "/" + txt_date1.Text.Split('/')[0] + "/" + txt_date1.Text.Split('/')[2];
            DateTime now = DateTime.Now;
            DateTime tdate = Convert.ToDateTime(todate);

            if (tdate > now)
            {
                txt_date1.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
        }
        catch
        {
        }
    }


    #region TransferAmotSame Side
    /// <summary>
    /// Refreshes the collection amount, hides the header-ledger and scheme panels, and in receipt
    /// mode records excessAmt as the entered amount plus the fine. Example: Txt_amt 1500 and fine
    /// 50 give 1550. An empty or "0" fine counts as 0. An empty Txt_amt leaves excessAmt unchanged.
    /// The grids are then rebuilt, grid_HeaderLedger is emptied, and its save/exit buttons are
    /// hidden.
    /// </summary>
    protected void btn_search_Click(object sender, EventArgs e)
    {
        try
        {
            getCollectionamount();
            div_HeaderLed.Attributes.Add("Style", "display:none;");
            divSchemeSettings.Attributes.Add("Style", "display:none;");

            if (rdo_receipt.Checked == true)
            {
                double fineAmt = 0;
                if (Txt_amt.Text.Trim() != "")
                {
                    if (txtfine.Text.Trim() != "" && txtfine.Text.Trim() != "0")
                    {
                        fineAmt = Convert.ToDouble(txtfine.Text.Trim());
                    }
                    // A non-numeric amount throws here and goes to the catch before excessAmt is
                    // set or any grid is reloaded.
                    Convert.ToDouble(Txt_amt.Text.Trim());
                    excessAmt = Convert.ToDouble(Txt_amt.Text.Trim()) + fineAmt;
                }
               
                loadGridStudent();
                headerbind();
                ledgerbind();
                grid_HeaderLedger.DataSource = null;
                grid_HeaderLedger.DataBind();

                btn_ledgersave.Visible = false;
                btn_ledgerExit.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is passed to d2.sendErrorMail together with collegecode1 and the page
            // tag.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }

    /// <summary>
    /// Adding the HTML readonly attribute, rather than setting the ReadOnly property, blocks typing
    /// in the browser but still lets ASP.NET load the posted value on postback.
    /// </summary>
    protected void gridCash_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtsum = (TextBox)e.Row.Cells[1].FindControl("txtSum");
            txtsum.Attributes.Add("readonly", "readonly");
        }
    }



    /// <summary>
    /// Moves each row's full balance into to-be-paid, ticks the row and zeroes its balance, then
    /// subtracts the moved total from the page balance. Example: row balances 300 and 200 with
    /// txt_balamt 800 give Txt_amt 500 and txt_balamt 300. A non-numeric balance counts as 0
    /// through TryParse.
    /// </summary>
    protected void gridpaidamount()
    {
        try
        {
            double txtAmt2 = 0;
            double bbal1 = 0;
            double amt, bbal, paids;
            foreach (GridViewRow row in grid_Details.Rows)
            {
                amt = 0;
                TextBox tobepaid = (TextBox)row.Cells[1].FindControl("txt_tobepaid_amt");
                TextBox fee_amt = (TextBox)row.Cells[1].FindControl("txt_fee_amt");
                TextBox led_balamt = (TextBox)row.Cells[1].FindControl("txt_bal_amt");
                TextBox led_amt = (TextBox)row.Cells[1].FindControl("txt_tot_amt");
                TextBox paid = (TextBox)row.Cells[1].FindControl("txt_paid_amt");
                TextBox deductamt = (TextBox)row.Cells[1].FindControl("txt_deduct_amt");

                CheckBox cb1 = (CheckBox)row.Cells[1].FindControl("cb_selectLedger");
                cb1.Checked = true;

                double.TryParse(Convert.ToString(led_balamt.Text), out amt);
                tobepaid.Text = Convert.ToString(amt);
                led_balamt.Text = "0";

                txtAmt2 = txtAmt2 + amt;
            }
            Txt_amt.Text = Convert.ToString(txtAmt2);
            double.TryParse(Convert.ToString(txt_balamt.Text), out bbal);
            txt_balamt.Text = Convert.ToString(bbal - txtAmt2);

        }
        catch
        {
        }
    }
    public void collegebank()
    {

    }

    #endregion

    /// <summary>
    /// Fills the bank drop-down from textvaltable entries with criteria BName for collegecode1.
    /// "Select" is always inserted first and "Others" last, even when the query returns nothing.
    /// Insert with a plain string gives each of these items the same value as its text.
    /// </summary>
    public void bank()
    {
        try
        {
            ddl_bkname.Items.Clear();
            string sqlbank = "select TextCode,TextVal  from textvaltable where TextCriteria = 'BName' and college_code='" + collegecode1 + "'";
            DataSet ds = d2.select_method_wo_parameter(sqlbank, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ddl_bkname.DataSource = ds;
                ddl_bkname.DataTextField = "TextVal";
                ddl_bkname.DataValueField = "TextCode";
                ddl_bkname.DataBind();
            }
            ddl_bkname.Items.Insert(0, "Select");
            ddl_bkname.Items.Insert(ddl_bkname.Items.Count, "Others");
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Same pattern as bank, but card types are read for criteria CardT without any college filter.
    /// </summary>
    public void cardType()
    {
        try
        {
            ddlCardType.Items.Clear();
            string sqlbank = "select TextCode,TextVal  from textvaltable where TextCriteria = 'CardT'";
            DataSet ds = d2.select_method_wo_parameter(sqlbank, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ddlCardType.DataSource = ds;
                ddlCardType.DataTextField = "TextVal";
                ddlCardType.DataValueField = "TextCode";
                ddlCardType.DataBind();
            }
            ddlCardType.Items.Insert(0, "Select");
            ddlCardType.Items.Insert(ddlCardType.Items.Count, "Others");
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Returns the TextCode for a criteria/value pair in textvaltable, inserting the pair first if
    /// it is missing and then reading it back. Quotes in both inputs are doubled. With duplicate
    /// rows, the first returned code wins. An empty string comes back when the insert reports 0
    /// rows, the read-back finds nothing, or any step throws. It reuses the page-level ds, so the
    /// earlier contents of ds are cleared.
    /// </summary>
    public string subjectcode(string textcri, string subjename)
    {
        string linkval = "";
        try
        {
            textcri = (textcri ?? "").Replace("'", "''");
            subjename = (subjename ?? "").Replace("'", "''");
            string txtcode = "select TextCode from textvaltable where TextCriteria='" + textcri + "' and college_code =" + collegecode1 + " and TextVal='" + subjename + "'";
            ds.Clear();
            ds = d2.select_method_wo_parameter(txtcode, "Text");
            if (ds.Tables[0].Rows.Count > 0)
            {
                linkval = Convert.ToString(ds.Tables[0].Rows[0]["TextCode"]);
            }
            else
            {
                string instxtbook = "insert into textvaltable(TextCriteria,TextVal,college_code) values('" + textcri + "','" + subjename + "','" + collegecode1 + "')";
                int r = d2.update_method_wo_parameter(instxtbook, "Text");
                if (r != 0)
                {
                    string txtcodeval = "select TextCode from textvaltable where TextCriteria='" + textcri + "' and college_code =" + collegecode1 + " and TextVal='" + subjename + "'";
                    ds.Clear();
                    ds = d2.select_method_wo_parameter(txtcodeval, "Text");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        linkval = Convert.ToString(ds.Tables[0].Rows[0]["TextCode"]);
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
        return linkval;
    }

    protected void btn_alertclose_Click(object sender, EventArgs e)
    {
        // Only this exact alert text sends the user away. Response.Redirect ends the response, so
        // the hide step below does not run in that case.
        if (lbl_alert.Text == "Receipt No Not Set For All Headers")
        {
            Response.Redirect("~/FinanceMod/FinanceIndex.aspx");
        }
        imgAlert.Attributes.Add("Style", "display:none;");
    }

    /// <summary>
    /// Changing the receipt semester only recalculates amounts through lookupAmount; the grid is
    /// not reloaded.
    /// </summary>
    protected void ddl_semrcpt_IndexChange(object sender, EventArgs e)
    {
        lookupAmount();
    }
}
