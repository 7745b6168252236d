/*
 * Works out the fee totals and fee-category lists of the challan/receipt page for one member, and
 * switches the page between its receipt, challan, single, multiple and multi-receipt modes.
 * loadAmount and getloadfeecat build the same fee-allotment query. That query is shaped by the
 * header filter checkbox, the header/ledger radio list and the balance-only flag. Both pass the
 * categories that still owe money to loadfeecategory, which rebuilds the term checklist and the
 * fine-fee dropdown. The mode handlers reset totals, member fields and the receipt or challan
 * number before showing the matching panel, and loadOnOverallCheck reloads headers and the ledger
 * grid for the chosen member kind. selectLedgers recomputes each grid row's to-be-paid and balance
 * from the select-all box, using page-level fields such as selectQuery, i and d2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    #region loadAmount 
    /// <summary>
    /// Sums fee, paid and balance amounts for application appnoNew over the terms ticked in cbl_sem
    /// and writes them to the summary textboxes. As a side effect it rebuilds the term list from
    /// the categories that still have a positive balance, so after the call only terms that still
    /// owe money stay listed, all ticked. The empty catch swallows any failure, so the controls
    /// keep whatever state they had reached.
    /// </summary>
    protected void loadAmount(string appnoNew)
    {
        try
        {
            Dictionary<string, string> dtFeecat = new Dictionary<string, string>();
          
            // fedCat is placed as it is between in(' and '). Several codes therefore only match
            // separately if the string already carries the quote-comma-quote separators between
            // them.
            string fedCat = GetSelectedItemsValueAsString(cbl_sem);

            // Base query: allotments with MemType=1 and LedgerMode=0 for this application, limited
            // to headers the current usercode holds in FS_HeaderPrivilage and to the selected
            // terms. BalAmount is derived as TotalAmount minus PaidAmount, with nulls as 0; for
            // example, 5000 total and 3000 paid give 2000.
            selectQuery = " SELECT A.HeaderFK,HeaderName,A.LedgerFK,LedgerName,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)  as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,TextVal,TextCode,isnull(FromGovtAmt,0) as Govt,feeallotpk  FROM FT_FeeAllot A,FM_HeaderMaster H,FM_LedgerMaster L,TextValTable T,FS_HeaderPrivilage P  WHERE A.HeaderFK = H.HeaderPK AND A.LedgerFK = L.LedgerPK  and P.HeaderFK = H.HeaderPK and P.HeaderFK = L.HeaderFK and a.HeaderFK=p.HeaderFK  AND H.HeaderPK = L.HeaderFK AND A.FeeCategory = T.TextCode and l.LedgerMode=0 and MemType=1  and T.TextCode in('" + fedCat + "') AND A.App_No = " + appnoNew + "  and p.UserCode='" + usercode + "'";

            // With header filtering on, the radio list decides what cbl_grpheader holds. Index 0
            // means group-header names, 1 means header keys, and any other index means ledger
            // keys.
            if (cb_selcthd.Checked)
            {
                string selecHeaderFK = GetSelectedItemsValue(cbl_grpheader);
                if (rbl_headerselect.SelectedIndex == 0)
                {
                    // Group headers are matched by their display text, so the selected values read
                    // just above are replaced with the selected item texts.
                    selecHeaderFK = GetSelectedItemsText(cbl_grpheader);

                    // This replaces the base query rather than adding to it. It joins
                    // FS_ChlGroupHeaderSettings to match ChlGroupHeader and has no
                    // FS_HeaderPrivilage join, so the per-user header restriction does not apply
                    // in group-header mode.
                    selectQuery = " SELECT A.HeaderFK,HeaderName,A.LedgerFK,LedgerName,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)   as DeductAmount ,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,TextVal,TextCode,ChlGroupHeader,isnull(FromGovtAmt,0) as Govt,feeallotpk  FROM FT_FeeAllot A,FM_HeaderMaster H,FS_ChlGroupHeaderSettings S, FM_LedgerMaster L,TextValTable T WHERE A.HeaderFK = H.HeaderPK and a.headerfk = s.headerfk and l.headerfk = s.headerfk  AND A.LedgerFK = L.LedgerPK AND H.HeaderPK = L.HeaderFK AND A.FeeCategory = T.TextCode and h.headerpk = s.headerfk  and l.LedgerMode=0 and MemType=1   and ChlGroupHeader in('" + selecHeaderFK + "') and T.TextCode in('" + fedCat + "') ";
                    selectQuery = selectQuery + " AND A.App_No = " + appnoNew + " ";

                    if (lbltype.Text != "")
                    {
                        // The Stream filter is added only when lbltype has text, and quotes in it
                        // are doubled before it is embedded.
                        selectQuery = selectQuery + "  and Stream ='" + lbltype.Text.Trim().Replace("'", "''") + "' ";
                    }
                }
                else if (rbl_headerselect.SelectedIndex == 1)
                {
                    // Header keys go into an unquoted IN list, so selecHeaderFK must be
                    // comma-separated numbers. An empty selection yields in () and the query fails
                    // inside the try.
                    selectQuery = selectQuery + "  and A.HeaderFK in (" + selecHeaderFK + ") ";
                }
                else
                {
                    selectQuery = selectQuery + "  and A.LedgerFK  in (" + selecHeaderFK + ")  ";
                }
            }
            if (ShowBalOnly())
            {
                // A WHERE clause cannot see SELECT aliases, so this condition tests the stored
                // BalAmount column, not the TotalAmount minus PaidAmount value computed above.
                selectQuery += " and isnull(BalAmount,0)>0 ";
            }

            // The CASE gives 0 to rows with a priority and 1 to rows without one, so unprioritised
            // rows sort after all prioritised ones.
            selectQuery += "   order by case when priority is null then 1 else 0 end, priority";

            DataSet ds = new DataSet();
            ds.Clear();

            ds = d2.select_method_wo_parameter(selectQuery, "Text");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    double fee_amut = 0, ded_amt = 0, tot_amt = 0, paid_amt = 0, bal_amt = 0, totAmt = 0, paidAmt = 0, balAmt = 0;
                    string catVal, catcode;

                    // i is a page-level field, not a local, so any code that reads it after this
                    // loop sees the row count.
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // TryParse sets the out value to 0 when the cell is not numeric, so a bad
                        // cell counts as zero instead of throwing.
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["FeeAmount"]), out fee_amut);
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["DeductAmount"]), out ded_amt);
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["TotalAmount"]), out tot_amt);
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["PaidAmount"]), out paid_amt);
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["BalAmount"]), out bal_amt);

                        catVal = Convert.ToString(ds.Tables[0].Rows[i]["TextVal"]);
                        catcode = Convert.ToString(ds.Tables[0].Rows[i]["Textcode"]);
                        // Only rows with a positive balance add their category. A code that was
                        // already seen is skipped, so each TextCode appears once, with the first
                        // TextVal met.
                        if (bal_amt > 0)
                        {
                            if (!dtFeecat.Keys.Contains(catcode))
                                dtFeecat.Add(catcode, catVal);
                        }
                        // Totals include every returned row, even fully paid ones. For example,
                        // rows of 1000 with 1000 paid and 2000 with 500 paid give total 3000, paid
                        // 1500 and balance 1500.
                        totAmt = totAmt + tot_amt;
                        paidAmt = paidAmt + paid_amt;
                        balAmt = balAmt + bal_amt;
                    }
                    txt_totamt.Text = Convert.ToString(totAmt);
                    txt_paidamt.Text = Convert.ToString(paidAmt);
                    txt_balamt.Text = Convert.ToString(balAmt);
                    imgAlert.Attributes.Add("Style", " display:none;");
                    div_HeaderLed.Attributes.Add("Style", "display:none;");
                    // The term selection that produced fedCat is replaced here by the categories
                    // still owing, all ticked.
                    loadfeecategory(dtFeecat);
                }
                else
                {
                    // When there are no rows, the summary is zeroed, the grid is hidden and the
                    // alert overlay asks for fees to be added.
                    txt_totamt.Text = "0";
                    txt_paidamt.Text = "0";
                    txt_balamt.Text = "0";
                    Txt_amt.Text = "";

                    divgrid.Visible = false;
                    div_HeaderLed.Attributes.Add("Style", "display:none;");
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Please Add Fees";
                }
            }
            else
            {
                // The same reset runs when the call returns no table at all.
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";
                Txt_amt.Text = "";

                divgrid.Visible = false;
                div_HeaderLed.Attributes.Add("Style", "display:none;");
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Please Add Fees";
            }
        }
        catch
        {
        }
    }
    #endregion


    #region Fee Category Methods

    /// <summary>
    /// Runs the loadAmount query without the term filter, so every category with an outstanding
    /// balance for appnoNew is found, then rebuilds the term list from them. Amount textboxes and
    /// alerts are not touched, and an empty result leaves the existing term list as it was.
    /// </summary>
    protected void getloadfeecat(string appnoNew)
    {
        try
        {

            Dictionary<string, string> dtFeecat = new Dictionary<string, string>();

            // Unlike loadAmount, this query has no TextCode restriction, so categories outside the
            // current term selection can reappear in the list.
            selectQuery = " SELECT A.HeaderFK,HeaderName,A.LedgerFK,LedgerName,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)  as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,TextVal,TextCode,isnull(FromGovtAmt,0) as Govt,feeallotpk  FROM FT_FeeAllot A,FM_HeaderMaster H,FM_LedgerMaster L,TextValTable T,FS_HeaderPrivilage P  WHERE A.HeaderFK = H.HeaderPK AND A.LedgerFK = L.LedgerPK  and P.HeaderFK = H.HeaderPK and P.HeaderFK = L.HeaderFK and a.HeaderFK=p.HeaderFK  AND H.HeaderPK = L.HeaderFK AND A.FeeCategory = T.TextCode and l.LedgerMode=0 and MemType=1  AND A.App_No = " + appnoNew + "  and p.UserCode='" + usercode + "'";

            if (cb_selcthd.Checked)
            {
                string selecHeaderFK = GetSelectedItemsValue(cbl_grpheader);
                if (rbl_headerselect.SelectedIndex == 0)
                {
                    selecHeaderFK = GetSelectedItemsText(cbl_grpheader);

                    // Group-header mode again swaps in a query with no privilege join and, here,
                    // no term filter.
                    selectQuery = " SELECT A.HeaderFK,HeaderName,A.LedgerFK,LedgerName,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)   as DeductAmount ,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,TextVal,TextCode,ChlGroupHeader,isnull(FromGovtAmt,0) as Govt,feeallotpk  FROM FT_FeeAllot A,FM_HeaderMaster H,FS_ChlGroupHeaderSettings S, FM_LedgerMaster L,TextValTable T WHERE A.HeaderFK = H.HeaderPK and a.headerfk = s.headerfk and l.headerfk = s.headerfk  AND A.LedgerFK = L.LedgerPK AND H.HeaderPK = L.HeaderFK AND A.FeeCategory = T.TextCode and h.headerpk = s.headerfk  and l.LedgerMode=0 and MemType=1   and ChlGroupHeader in('" + selecHeaderFK + "') ";
                    selectQuery = selectQuery + " AND A.App_No = " + appnoNew + " ";

                    if (lbltype.Text != "")
                    {
                        selectQuery = selectQuery + "  and Stream ='" + lbltype.Text.Trim().Replace("'", "''") + "' ";
                    }
                }
                else if (rbl_headerselect.SelectedIndex == 1)
                {
                    selectQuery = selectQuery + "  and A.HeaderFK in (" + selecHeaderFK + ") ";
                }
                else
                {
                    selectQuery = selectQuery + "  and A.LedgerFK  in (" + selecHeaderFK + ")  ";
                }
            }
            if (ShowBalOnly())
            {
                selectQuery += " and isnull(BalAmount,0)>0 ";
            }

            selectQuery += "   order by case when priority is null then 1 else 0 end, priority";

            DataSet ds = new DataSet();
            ds.Clear();

            ds = d2.select_method_wo_parameter(selectQuery, "Text");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    double bal_amt = 0;
                    string catVal, catcode;

                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["BalAmount"]), out bal_amt);
                      

                        catVal = Convert.ToString(ds.Tables[0].Rows[i]["TextVal"]);
                        catcode = Convert.ToString(ds.Tables[0].Rows[i]["Textcode"]);
                        if (bal_amt > 0)
                        {
                            if (!dtFeecat.Keys.Contains(catcode))
                                dtFeecat.Add(catcode, catVal);
                        }
                       
                    }
                    // An empty dictionary is ignored by loadfeecategory, so when no category has a
                    // balance the previous term list stays.
                    loadfeecategory(dtFeecat);
                
                }
              
                }
           

        }
        catch
        {
        }
    }

    #endregion

    #region loadfeecategory
    /// <summary>
    /// Replaces the items of cbl_sem and ddlfinefee with one entry per dictionary pair, using the
    /// value as text and the key as code, in the dictionary's enumeration order, and ticks every
    /// term. An empty dictionary changes nothing: the old lists and the cb_sem state remain.
    /// </summary>
    protected void loadfeecategory(Dictionary<string, string> dtfeecat)
    {
        if (dtfeecat.Count > 0)
        {
            // cb_sem is cleared before the rebuild and set again only after every item is ticked,
            // so it ends in agreement with the fully selected list.
            cb_sem.Checked = false;

            cbl_sem.Items.Clear();
            ddlfinefee.Items.Clear();



            foreach (KeyValuePair<string, string> dr in dtfeecat)
            {
                string catcode = dr.Key;
                string catVal = dr.Value;

                cbl_sem.Items.Add(new ListItem(catVal, catcode));
                ddlfinefee.Items.Add(new ListItem(catVal, catcode));

            }

            for (int row = 0; row < cbl_sem.Items.Count; row++)
            {
                cbl_sem.Items[row].Selected = true;
            }
            // The caption carries the item count; for example, three categories give Term(3).
            txt_sem.Text = "Term(" + Convert.ToString(cbl_sem.Items.Count) + ")";
            cb_sem.Checked = true;
        }
    }
    #endregion
    #region headerandsemload
    /// <summary>
    /// Recomputes the captions and select-all checkboxes of the header and term checklists from
    /// their current selections. Selected items are only counted, because setting Selected to true
    /// on an item that is already selected changes nothing.
    /// </summary>
    protected void headerandsemload()
    {
        string itemheader = "";
        // The caption prefix follows the same index mapping as the query filters: 0 group header,
        // 1 header, and anything else ledger.
        if (rbl_headerselect.SelectedIndex == 0)
        {
            itemheader = "Group Header";
        }
        else if (rbl_headerselect.SelectedIndex == 1)
        {
            itemheader = " Header";
        }
        else
        {
            itemheader = " Ledger";
        }

        int cout = 0;
        for (int i = 0; i < cbl_grpheader.Items.Count; i++)
        {
            if (cbl_grpheader.Items[i].Selected == true)
            {
                cbl_grpheader.Items[i].Selected = true;
                cout++;
            }
        }
        txt_grpheader.Text = itemheader + "(" + Convert.ToString(cout) + ")";
        // With an empty list, cout and Items.Count are both 0, so the select-all box ends up
        // checked even though nothing is listed.
        if (cout == cbl_grpheader.Items.Count)
        {
            cb_selectHeadAll.Checked = true;
        }
        else
        {
            cb_selectHeadAll.Checked = false;
        }

        cout = 0;
        for (int i = 0; i < cbl_sem.Items.Count; i++)
        {
            if (cbl_sem.Items[i].Selected == true)
            {
                cbl_sem.Items[i].Selected = true;
                cout++;
            }
        }
        // For example, two of three terms ticked give Term(2) and clear cb_sem.
        txt_sem.Text = "Term(" + Convert.ToString(cout) + ")";
        if (cout == cbl_sem.Items.Count)
        {
            cb_sem.Checked = true;
        }
        else
        {
            cb_sem.Checked = false;
        }
    }
    #endregion


    #region retQuantity
    /// <summary>
    /// Returns a label suffix showing the outstanding item quantity, Quantity minus IssuedQUantity
    /// summed over matching Indivitual_student_ItemIssue rows, for one application, ledger, member
    /// type and category. It returns an empty string when the sum is missing or equals "0".
    /// </summary>
    public string retQuantity(string appNo, string ledgerId, string memtype, string feecat)
    {
        string RetVal = string.Empty;
        // Null arguments become empty strings, and quotes are doubled before each value is
        // embedded in the query text.
        string sql_sele = "select sum (isnull(Quantity,0)-isnull(IssuedQUantity,0)) from Indivitual_student_ItemIssue where app_no='" + (appNo ?? string.Empty).Replace("'", "''") + "' and ledgerfk='" + (ledgerId ?? string.Empty).Replace("'", "''") + "' and memtype='" + (memtype ?? string.Empty).Replace("'", "''") + "' and feecategory='" + (feecat ?? string.Empty).Replace("'", "''") + "'";
        RetVal = d2.GetFunction(sql_sele).Trim();
        // An empty GetFunction result, such as no matching rows or a null sum, is treated as 0.
        RetVal = string.IsNullOrEmpty(RetVal) ? "0" : RetVal;
        // The check compares text exactly with "0". A sum of 3 yields " - Quantity (3)".
        RetVal = RetVal == "0" ? string.Empty : " - Quantity (" + RetVal + ")";
        return RetVal;
    }
    #endregion


    /// <summary>
    /// Switches the page to receipt entry. It restores the amount and payment-mode controls, clears
    /// totals and member fields, reloads the bank and card lists and shows a new receipt number.
    /// chl_MulRcpt_OnCheckedChanged also calls it when multi-receipt is turned off.
    /// </summary>
    protected void rdo_receipt_CheckedChanged(object sender, EventArgs e)
    {
        balRow.Visible = true;
        lbltxtamt.Visible = true;
        Txt_amt.Visible = true;
        chk_rcptMulmode.Enabled = true;
        rcptsngle.Visible = true;
        divMulReceipt.Visible = false;
        div_rcpt.Visible = true;

        chk_rcptMulmode.Checked = false;
        chl_MulRcpt.Checked = false;

        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";

        div_formultich.Visible = true;
        checCashDD.Visible = true;
        rb_cash.Visible = true;
        rb_cheque.Visible = true;
        rb_dd.Visible = true;
        rb_card.Visible = true;
        div_multich.Visible = false;
        div_ch1.Visible = true;
        btnAddFee.Visible = true;
        btn_History.Visible = true;
        lbl_remark.Visible = true;
        txt_remark.Visible = true;
        bank();
        cardType();

        // accidRecpt and lastRecptNo are emptied before generateReceiptNo fills txt_rcptno.
        accidRecpt = string.Empty;
        lastRecptNo = string.Empty;
        txt_rcptno.Text = generateReceiptNo();

        grid_Details.Visible = false;
        btn_print.Visible = false;
        txt_return.Text = "";
        txt_dept.Text = "";
        txtsec.Text = "";
        txt_SeatType.Text = "";
        txt_FatherName.Text = "";
        txt_name.Text = "";
        txt_rollno.Text = "";
        Txt_amt.Text = "";
        
        
        imgAlert.Attributes.Add("Style", "display:none;");
        img_stud.ImageUrl = "";
        img_stud.Visible = false;
        btn_print.Visible = false;
        btn_save.Visible = true;

        txtDept_staff.Text = "";
        txtname_staff.Text = "";
        // rcptsngle is hidden here even though it was shown above. All four member panels are
        // cleared, and then only the one matching rbl_rollnoNew is shown.
        rcptsngle.Visible = false;

        rcptSngleStaff.Visible = false;

        rcptSngleVendor.Visible = false;

        rcptSngleOthers.Visible = false;
        // Index 0 shows rcptsngle, 1 rcptSngleStaff, 2 rcptSngleVendor, and any other index
        // rcptSngleOthers.
        if (rbl_rollnoNew.SelectedIndex == 0)
        {
            rcptsngle.Visible = true;
        }
        else if (rbl_rollnoNew.SelectedIndex == 1)
        {
            rcptSngleStaff.Visible = true;
        }
        else if (rbl_rollnoNew.SelectedIndex == 2)
        {
            rcptSngleVendor.Visible = true;
        }
        else
        {
            rcptSngleOthers.Visible = true;
        }
    }
    /// <summary>
    /// Switches to challan entry. It hides the payment-mode radios, cheque section, add-fee,
    /// history, remark and save controls, reloads year/semester and shows a challan number instead
    /// of a receipt number. The member panel is then chosen from rbl_rollnoNew as in receipt mode.
    /// </summary>
    protected void rdo_challan_CheckedChanged(object sender, EventArgs e)
    {
        balRow.Visible = true;
        lbltxtamt.Visible = true;
        Txt_amt.Visible = true;
        rcptsngle.Visible = true;
        divMulReceipt.Visible = false;
        div_rcpt.Visible = false;

        chk_rcptMulmode.Checked = false;
        chl_MulRcpt.Checked = false;

        txt_totnoofstudents.Text = "";
        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";
        Txt_amt.Text = "";

        txt_rollno.Text = "";

        div_formultich.Visible = true;
        rb_cash.Visible = false;
        rb_cheque.Visible = false;
        rb_dd.Visible = false;
        rb_card.Visible = false;
        div_multich.Visible = false;
        div_ch1.Visible = false;
        btnAddFee.Visible = false;
        btn_History.Visible = false;
        lbl_remark.Visible = false;
        txt_remark.Visible = false;
        LoadYearSemester(string.Empty);
        bank();
        cardType();

        accidRecpt = string.Empty;
        lastRecptNo = string.Empty;
        // The number comes from generateChallanNo here, unlike receipt mode.
        txt_rcptno.Text = generateChallanNo();

        grid_Details.Visible = false;
        btn_print.Visible = false;
        txt_return.Text = "";
        imgAlert.Attributes.Add("Style", "display:none;");
        img_stud.ImageUrl = "";
        txt_dept.Text = "";
        txtsec.Text = "";
        txt_SeatType.Text = "";
        txt_FatherName.Text = "";
        txt_name.Text = "";
        img_stud.Visible = false;

        // btn_save is hidden in this mode; rdo_receipt_CheckedChanged makes it visible again.
        btn_save.Visible = false;
        imgAlert.Attributes.Add("Style", "display:none;");

        txtDept_staff.Text = "";
        txtname_staff.Text = "";
        rcptsngle.Visible = false;

        rcptSngleStaff.Visible = false;

        rcptSngleVendor.Visible = false;

        rcptSngleOthers.Visible = false;
        if (rbl_rollnoNew.SelectedIndex == 0)
        {
            rcptsngle.Visible = true;
        }
        else if (rbl_rollnoNew.SelectedIndex == 1)
        {
            rcptSngleStaff.Visible = true;
        }
        else if (rbl_rollnoNew.SelectedIndex == 2)
        {
            rcptSngleVendor.Visible = true;
        }
        else
        {
            rcptSngleOthers.Visible = true;
        }
    }
    /// <summary>
    /// Single-member challan entry: the per-member section is shown, the multi section and grid are
    /// hidden, and a challan number is generated. Unlike the receipt and challan handlers, it
    /// leaves the member-kind panels and bank lists alone.
    /// </summary>
    protected void rdo_sngle_CheckedChanged(object sender, EventArgs e)
    {
        div_rcpt.Visible = false;

        chk_rcptMulmode.Checked = false;
        chl_MulRcpt.Checked = false;

        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";

        div_formultich.Visible = true;
        div_multich.Visible = false;
        grid_Details.Visible = false;


        txt_rcptno.Text = generateChallanNo();
        btn_print.Visible = false;
        img_stud.ImageUrl = "";
        txt_rollno.Text = "";
        img_stud.Visible = false;

        imgAlert.Attributes.Add("Style", "display:none;");
        txt_dept.Text = "";
        txtsec.Text = "";
        txt_SeatType.Text = "";
        txt_FatherName.Text = "";
        txt_name.Text = "";
        LoadYearSemester(string.Empty);

    }
    /// <summary>
    /// Multiple-member challan entry: the single-member section is hidden, the multi section is
    /// shown, and the student count and totals are reset.
    /// </summary>
    protected void rdo_multi_CheckedChanged(object sender, EventArgs e)
    {
        div_rcpt.Visible = false;

        chk_rcptMulmode.Checked = false;
        chl_MulRcpt.Checked = false;

        txt_totnoofstudents.Text = "";
        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";

        div_formultich.Visible = false;
        div_multich.Visible = true;
        grid_Details.Visible = false;
        btn_print.Visible = false;
        txt_rollno.Text = "";

        img_stud.ImageUrl = "";
        img_stud.Visible = false;
        txt_rcptno.Text = generateChallanNo();

        imgAlert.Attributes.Add("Style", "display:none;");
        txt_dept.Text = "";
        txtsec.Text = "";
        txt_SeatType.Text = "";
        txt_FatherName.Text = "";
        txt_name.Text = "";
        LoadYearSemester(string.Empty);
    }

    /// <summary>
    /// Toggles multi-receipt mode. When on, it hides single-entry controls and the amount row,
    /// forces header filtering on and locks it, and disables add-fee and history. When off, it
    /// unlocks filtering and falls back to the full receipt-mode reset. Either way the header
    /// filter panels are then shown or hidden to match cb_selcthd.
    /// </summary>
    protected void chl_MulRcpt_OnCheckedChanged(object sender, EventArgs e)
    {
        txt_tostudentsrcpt.Text = "";
        txtMultTotal.Text = "0.00";
        if (chl_MulRcpt.Checked)
        {
            rcptsngle.Visible = false;
            div_rcpt.Visible = true;
            chk_rcptMulmode.Checked = false;
            chk_rcptMulmode.Enabled = false;

            txt_totamt.Text = "0";
            txt_paidamt.Text = "0";
            txt_balamt.Text = "0";

            divMulReceipt.Visible = true;
            grid_Details.Visible = false;
            txt_rollno.Text = "";
            img_stud.ImageUrl = "";
            img_stud.Visible = false;
            // Multi-receipt uses the receipt numbering path, not the challan one.
            txt_rcptno.Text = generateReceiptNo();
            imgAlert.Attributes.Add("Style", "display:none;");
            txt_dept.Text = "";
            txtsec.Text = "";
            txt_SeatType.Text = "";
            txt_FatherName.Text = "";
            txt_name.Text = "";
            LoadYearSemester(string.Empty);
            balRow.Visible = false;
            lbltxtamt.Visible = false;
            Txt_amt.Visible = false;

            // Checking cb_selcthd here means the block below always shows div_fs and div_grphdr
            // while multi-receipt is on.
            cb_selcthd.Checked = true;
            cb_selcthd.Enabled = false;
            btnAddFee.Enabled = false;
            btn_History.Enabled = false;

        }
        else
        {
            // cb_selcthd stays checked when leaving multi-receipt, so the header panels remain
            // visible after the reset.
            cb_selcthd.Checked = true;
            cb_selcthd.Enabled = true;
            rcptsngle.Visible = true;
            divMulReceipt.Visible = false;
            chk_rcptMulmode.Enabled = true;
            // The receipt-mode handler restores visibility and regenerates the receipt number. It
            // runs before the add-fee and history buttons are re-enabled.
            rdo_receipt_CheckedChanged(sender, e);

            btnAddFee.Enabled = true;
            btn_History.Enabled = true;
        }
        try
        {
            if (cb_selcthd.Checked)
            {
                div_fs.Visible = true;
                div_grphdr.Visible = true;
            }
            else
            {

                div_grphdr.Visible = false;
                div_fs.Visible = false;
            }
            imgAlert.Attributes.Add("Style", "display:none;");
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Changing the header filter checkbox rebuilds the header list and the ledger grid.
    /// </summary>
    protected void cb_selcthd_CheckedChanged(object sender, EventArgs e)
    {
        loadOnOverallCheck();
    }
    #region loadOnOverallCheck
    /// <summary>
    /// Clears the header checklist, calls headerSlecetionChanged, and shows or hides the header
    /// panels and select-all box according to cb_selcthd. It then reloads the grid for the member
    /// kind chosen in rbl_rollnoNew; only index 0 also calls lookupAmount. Exceptions are
    /// swallowed, leaving controls partly updated.
    /// </summary>
    private void loadOnOverallCheck()
    {
        try
        {

            cbl_grpheader.Items.Clear();
            if (cb_selcthd.Checked)
            {
                div_fs.Visible = true;
                div_grphdr.Visible = true;
                cb_selectHeadAll.Visible = true;
                headerSlecetionChanged();
            }
            else
            {
                // In the unchecked branch the loader still runs, before the panels are hidden and
                // cb_selectHeadAll is cleared.
                headerSlecetionChanged();
                cb_selectHeadAll.Visible = false;
                cb_selectHeadAll.Checked = false;
                div_grphdr.Visible = false;
                div_fs.Visible = false;
            }
            if (rbl_rollnoNew.SelectedIndex == 0)
            {
                loadGridStudent();
                lookupAmount();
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

        }
        catch (Exception ex)
        {
        }
    }
    #endregion



    private void selectLedgers()
    {
        try
        {
            double totcurrpay = 0, totbalamt = 0, totrcptamt = 0, totpaidamt = 0, totCurPayAmt = 0;
            for (int i = 0; i < grid_Details.Rows.Count; i++)
            {

                CheckBox cbstud = (CheckBox)grid_Details.Rows[i].Cells[1].FindControl("cb_selectLedger");
                // The summary boxes are reset on every row. Only values written later in the loop
                // and after it remain.
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";

                if (chkGridSelectAll.Checked == true)
                {
                    cbstud.Checked = true;
                }
                else
                {
                    cbstud.Checked = false;
                }

                TextBox tobepaid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tobepaid_amt");
                TextBox led_balamt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_bal_amt");
                TextBox led_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_tot_amt");
                TextBox paid = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_paid_amt");
                TextBox gridexcess_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_gridexcess_amt");
                TextBox scholar_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_scholar_amt");
                TextBox deposit_amt = (TextBox)grid_Details.Rows[i].Cells[1].FindControl("txt_deposit_amt");


                // To-be-paid is reset to 0.00 before the checks, so an unticked row contributes
                // nothing.
                tobepaid.Text = "0.00";

                // These sums cover every row, ticked or not.
                totrcptamt += Convert.ToDouble(led_amt.Text);
                totpaidamt += Convert.ToDouble(paid.Text);


                double excess = 0, schol = 0, dep = 0;

                if ((tobepaid != null) && (led_balamt != null) && (led_amt != null) && (paid != null))
                {
                    if (cbstud.Checked == false)
                    {
                        tobepaid.Text = "0.00";
                    }
                    else if (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep) > 0)
                    {
                        tobepaid.Text = (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep)).ToString();
                    }

                    // For example, a row with total 5000 and paid 2000 gives to-be-paid 3000 and
                    // row balance 0 when ticked, or to-be-paid 0 and balance 3000 when unticked.
                    if ((Convert.ToDouble(tobepaid.Text)) <= (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep)))
                    {
                        //tobe paid amt
                        totcurrpay += Convert.ToDouble(tobepaid.Text);
                        //balance amt
                        totbalamt += (Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep)) - Convert.ToDouble(tobepaid.Text);

                        Txt_amt.Text = totcurrpay.ToString();
                        txt_balamt.Text = totbalamt.ToString();

                        led_balamt.Text = ((Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep)) - Convert.ToDouble(tobepaid.Text)).ToString();
                    }
                    else
                    {
                        // This branch runs when outstanding is negative. For example, total 1000
                        // and paid 1200 add -200 to the balance total while to-be-paid stays 0.
                        totbalamt += Convert.ToDouble(led_amt.Text) - (Convert.ToDouble(paid.Text) + excess + schol + dep);

                        Txt_amt.Text = totcurrpay.ToString();
                        txt_balamt.Text = totbalamt.ToString();
                        tobepaid.Text = "0.00";

                    }
                }

                // The lbl_CurPay total grows only when rdo_receipt is checked; otherwise it stays
                // 0.
                if (rdo_receipt.Checked == true)
                {
                    totCurPayAmt += Convert.ToDouble(tobepaid.Text) + excess + schol + dep;
                }





                // In receipt mode the row tick is set again from the amount, so a ticked row with
                // nothing outstanding ends up unticked.
                if (rdo_receipt.Checked == true)
                {
                    if ((Convert.ToDouble(tobepaid.Text) + excess + schol + dep) > 0)
                    {
                        cbstud.Checked = true;
                    }
                    else
                    {
                        cbstud.Checked = false;
                    }
                }

            }

            // For example, rows of 5000 and 3000 with 2000 paid in total give txt_totamt 8000 and
            // txt_paidamt 2000.
            txt_totamt.Text = totrcptamt.ToString();
            txt_paidamt.Text = totpaidamt.ToString();

            lbl_CurPay.Text = "Total Amount To Be Paid : Rs." + totCurPayAmt + " /-";

        }
        catch (Exception ex)
        {
        }
    }
}
