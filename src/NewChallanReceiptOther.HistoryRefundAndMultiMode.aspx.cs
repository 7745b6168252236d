/*
 * Handlers for a fee receipt page covering a payment history grid, refund balance bookkeeping, a
 * multi-mode payment popup and bank-name upkeep. The history path starts in btnhisgo_Click, which
 * calls studHistroy to resolve a key for the selected person type, joins fee allotments to their
 * non-cancelled transactions, binds gridHist, and then reads the grid's row count to choose
 * between the history panel and an alert. The multi-mode popup keeps its rows only in
 * gridMultimode's controls, so btnAddNewRow_onClick rebuilds a table from them on every add, and
 * btnyesrcpt_Click sums them against Txt_amt before closing. Bank names live in TextValTable under
 * the 'BName' criterion, and each add or delete rebinds ddlmdBankAdd from it. Most handlers report
 * results by toggling the imgAlert style and setting lbl_alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Farpoint = FarPoint.Web.Spread;
public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shows the history popup for whatever is typed in the roll, staff, vendor or other inputs.
    /// The outcome is read from gridHist after binding, not from any value returned by studHistroy.
    /// </summary>
    protected void btnhisgo_Click(object sender, EventArgs e)
    {
        try
        {
            // This must run first. It always rebinds gridHist, either to a table or to null, and
            // it hides imgAlert, so the checks below always see fresh state.
            studHistroy();
            // An empty grid covers every failure path in studHistroy. These are: no key resolved,
            // no allotment rows, allotments with no matching transactions, and an exception.
            if (gridHist.Rows.Count < 1)
            {
                gridHist.DataSource = null;
                gridHist.DataBind();
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "No Records Found";
            }
            else
            {
                div_History.Attributes.Add("Style", "display:block");
                gridHist.Attributes.Add("Style", "display:block");
                imgAlert.Attributes.Add("Style", " display:none;");
            }
        }
        catch
        {

        }

    }

    /// <summary>
    /// Fills gridHist with one row per non-cancelled payment against each miscellaneous-header fee
    /// allotment of the resolved key. The bound DataTable always has the eleven columns below, even
    /// when it is not used.
    /// </summary>
    protected void studHistroy()
    {
        try
        {
            string appno = string.Empty;
            // rbl_rollnoNew picks the lookup. Index 0 searches applyn and Registration, 1 searches
            // staff tables, 2 parses the vendor textbox, and 3 searches co_vendormaster with
            // VendorType -5. Any other index leaves appno empty, so the grid is cleared.
            if (rbl_rollnoNew.SelectedIndex == 0)
            {
                // Single quotes are doubled because the value is concatenated into the SQL text.
                string rollValue = txt_rollno.Text.Trim().Replace("'", "''");
                string selstu = "select r.app_no from applyn a, Registration r where a.app_no=r.App_No  and r.college_code='" + collegecode1 + "'  ";

                // Convert.ToUInt32 throws on a non-numeric or negative value. That exception lands
                // in the outer catch, which sends the error mail and clears the grid.
                if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0)
                {
                    selstu = selstu + " and  r.Roll_No='" + rollValue + "'";

                }
                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                {
                    selstu = selstu + " and  r.Reg_No='" + rollValue + "'";


                }
                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                {
                    selstu = selstu + " and  r.Roll_Admit='" + rollValue + "'";


                }
                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                {
                    selstu = selstu + " and  r.smart_serial_no='" + rollValue + "'";


                }
                else
                {
                    selstu = "select app_no from applyn a where app_formno='" + rollValue + "'  and a.college_code='" + collegecode1 + "' ";
                }
                appno = d2.GetFunction(selstu);
            }
            else if (rbl_rollnoNew.SelectedIndex == 1)
            {
                // The staff lookup returns appl_id from staff_appl_master, and that id is then
                // used as App_No in the fee queries below.
                appno = d2.GetFunction("select a.appl_id from staffmaster s,staff_appl_master a where s.appl_no=a.appl_no and s.staff_code='" + txtroll_staff.Text.Trim().Replace("'", "''") + "' and s.college_code=" + collegecode1 + " ");
            }
            else if (rbl_rollnoNew.SelectedIndex == 2)
            {
                try
                {
                    // Takes the last '-' separated segment, but never one before index 2. For
                    // example, "ABC-Name-123" gives index Max(2,2) and so "123", and "A-B-C-45"
                    // gives index 3 and so "45". Text with fewer than three segments throws, and
                    // the catch leaves appno empty.
                    appno = txtroll_vendor.Text.Trim().Split('-')[Math.Max(2, txtroll_vendor.Text.Trim().Split('-').Length - 1)].Replace("'", "''");
                }
                catch
                {
                    appno = "";
                }
            }
            else if (rbl_rollnoNew.SelectedIndex == 3)
            {
                try
                {
                    string otherName = Convert.ToString(txtroll_other.Text.Trim()).Replace("'", "''");
                    string otherMobileNo = Convert.ToString(txt_otherMobile.Text.Trim()).Replace("'", "''");

                    // The name and the mobile number must both match exactly for a VendorPK to be
                    // found.
                    appno = d2.GetFunction("select VendorPK from co_vendormaster where vendorname='" + otherName + "' and VendorMobileNo='" + otherMobileNo + "'  and VendorType=-5").Trim();

                }
                catch { }

            }
            // Column names here are also the grid's header texts, so renaming one changes what the
            // grid shows.
            DataTable dt = new DataTable();
            dt.Columns.Add("S.No");
            dt.Columns.Add("Date");
            dt.Columns.Add("Receipt No");
            dt.Columns.Add("PaymentMode");
            dt.Columns.Add("Cheque/DD/ ChallanNo");
            dt.Columns.Add("HeaderName");
            dt.Columns.Add("LedgerName");
            dt.Columns.Add("Total");
            dt.Columns.Add("Paid");
            dt.Columns.Add("Balance");
            dt.Columns.Add("Year/Sem");
            // Both "" and "0" count as no match, so nothing is queried and the grid is cleared.
            if (appno != "" && appno != "0")
            {
                DataTable feecat = new DataTable();
                // Groups allotments per header, ledger and fee category, keeping only LedgerMode 0
                // ledgers under headers with hd_miscellaneous '1'. allot is the summed TotalAmount
                // and bal is the summed BalAmount for each group.
                string query = " select headername,ledgername,sum(totalamount) allot,sum(BalAmount) bal,a.FeeCategory,a.HeaderFK,l.LedgerPK from FT_FeeAllot a, FM_HeaderMaster h, FM_LedgerMaster l where a.HeaderFK = h.HeaderPK  and a.LedgerFK = l.LedgerPK  and h.HeaderPK = l.HeaderFK  and l.LedgerMode=0 and h.hd_miscellaneous='1'  and a.App_No='" + appno + "' and h.collegecode='" + collegecode1 + "'  group by a.App_No,HeaderName,LedgerName,a.FeeCategory,a.HeaderFK,l.LedgerPK   ";
                // ds is cleared, then replaced by the returned DataSet on the next line.
                ds.Clear();
                ds = d2.select_method_wo_parameter(query, "Text");


                // cou runs across all allotment groups, so S.No numbers the final rows 1..n in
                // order rather than restarting per ledger.
                int cou = 1;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string headerfk = Convert.ToString(ds.Tables[0].Rows[i]["HeaderFK"]);
                        string ledgerfk = Convert.ToString(ds.Tables[0].Rows[i]["LedgerPK"]);
                        string feec = Convert.ToString(ds.Tables[0].Rows[i]["FeeCategory"]);
                        // Fetches the payments for this one header, ledger and fee category,
                        // excluding rows with iscanceled set. PayMode 1 to 6 map to Cash, Cheque,
                        // DD, Challan, Online and Card. Any other code yields NULL, which shows as
                        // an empty string.
                        query = " select Convert(varchar(10),TransDate,103) as TransDate,TransCode,case when D.PayMode = 1 THEN 'Cash' WHEN D.PayMode = 2 THEN 'Cheque' when D.PayMode = 3 then 'DD' when D.PayMode = 4 then 'Challan'  when D.PayMode = 5 then 'Online' when D.PayMode = 6 then 'Card' end paymode,SUM(debit) paid,DDNo from FT_FinDailyTransaction d,FM_HeaderMaster h,FM_LedgerMaster l where d.HeaderFK = h.HeaderPK and d.LedgerFK = l.LedgerPK and h.HeaderPK = L.HeaderFK   and l.LedgerMode=0 and  d.App_No='" + appno + "' and h.HeaderPK in (" + headerfk + ") and d.LedgerFK =" + ledgerfk + " and d.FeeCategory =" + feec + " and h.collegecode='" + collegecode1 + "' and isnull(iscanceled,'0')='0' and h.hd_miscellaneous='1' group by TransDate,TransCode,D.App_No,HeaderName,LedgerName,D.PayMode,DDNo ";
                        DataSet dscat = new DataSet();
                        dscat = d2.select_method_wo_parameter(query, "Text");
                        if (dscat.Tables.Count > 0 && dscat.Tables[0].Rows.Count > 0)
                        {
                            // feec is overwritten with its display text only after it has been
                            // used in the query above. Each outer iteration reloads it from the
                            // allotment row.
                            feec = d2.GetFunction("select textval from TextValTable where TextCode=" + feec + " and college_code=" + collegecode1);
                            for (int j = 0; j < dscat.Tables[0].Rows.Count; j++)
                            {
                                // Total and Balance come from the allotment group and repeat on
                                // every payment row. For example, an allotment of 5000 with
                                // balance 2000 paid by receipts of 2000 and 1000 gives two rows,
                                // both showing 5000 and 2000.
                                DataRow dr = dt.NewRow();
                                dr["S.No"] = cou;
                                dr["HeaderName"] = Convert.ToString(ds.Tables[0].Rows[i]["HeaderName"]);
                                // DataTable column lookup falls back to a case-insensitive match,
                                // so "ledgername" fills the LedgerName column.
                                dr["ledgername"] = Convert.ToString(ds.Tables[0].Rows[i]["ledgername"]);
                                dr["Year/Sem"] = feec;
                                dr["Total"] = Convert.ToString(ds.Tables[0].Rows[i]["allot"]);
                                dr["Date"] = Convert.ToString(dscat.Tables[0].Rows[j]["TransDate"]);
                                dr["Receipt No"] = Convert.ToString(dscat.Tables[0].Rows[j]["TransCode"]);
                                dr["PaymentMode"] = Convert.ToString(dscat.Tables[0].Rows[j]["paymode"]);
                                dr["Paid"] = Convert.ToString(dscat.Tables[0].Rows[j]["paid"]);
                                dr["Balance"] = Convert.ToString(ds.Tables[0].Rows[i]["bal"]);
                                dr["Cheque/DD/ ChallanNo"] = Convert.ToString(dscat.Tables[0].Rows[j]["ddno"]);
                                dt.Rows.Add(dr);
                                cou++;
                            }
                        }
                    }
                    // When allotments exist but none has a transaction, dt is bound with zero
                    // rows, and btnhisgo_Click then shows "No Records Found".
                    gridHist.DataSource = dt;
                    gridHist.DataBind();
                }
                else
                {
                    gridHist.DataSource = null;
                    gridHist.DataBind();
                }
            }
            else
            {
                gridHist.DataSource = null;
                gridHist.DataBind();
            }
            // Hides the alert on every path that does not throw. btnhisgo_Click re-shows it
            // afterwards if the grid ended up empty.
            imgAlert.Attributes.Add("Style", " display:none;");
        }
        catch (Exception ex)
        {
            // On failure the error is mailed and the grid is emptied, so the caller treats it as
            // no records.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            gridHist.DataSource = null;
            gridHist.DataBind();
        }
    }

    protected void imagebtnpopHistclose_Click(object sender, EventArgs e)
    {
        // Only the style is changed, so the grid keeps its bound data until the next search.
        div_History.Attributes.Add("Style", "display:none;");
    }

    /// <summary>
    /// The Yes and No confirmations both re-enter btn_sureyesRcpt_Click with checkFromPopper set.
    /// They differ only in the excessOk flag they pass through these page fields.
    /// </summary>
    protected void btn_sureyes_Click(object sender, EventArgs e)
    {
        checkFromPopper = true;
        excessOk = true;
        btn_sureyesRcpt_Click(sender, e);
    }

    protected void btn_sureno_Click(object sender, EventArgs e)
    {
        checkFromPopper = true;
        excessOk = false;
        btn_sureyesRcpt_Click(sender, e);
    }

    protected void cb_CautionDep_OnCheckedChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Returns the unadjusted refund left across all allotment rows of appNo, as the sum of
    /// RefundAmount minus RefundAdjAmount. For example, rows (1000, 300) and (500, 500) give 700. A
    /// value that cannot be parsed leaves 0.
    /// </summary>
    private double getRefundAmount(string appNo)
    {
        double refundAmount = 0;
        string query = "select isnull(sum(isnull(RefundAmount,0)-isnull(RefundAdjAmount,0)),0) as Refund from ft_feeallot where app_no='" + appNo + "'";
        double.TryParse(d2.GetFunction(query), out refundAmount);
        return refundAmount;
    }
    /// <summary>
    /// Spends curAmount against rows that still have refund left, taking each row's available
    /// amount in turn. For example, with 800 to spend and rows of 500 and 600 available, the first
    /// row is adjusted by 500 and the second by 300. Any amount beyond the total available is not
    /// recorded anywhere, and nothing is returned.
    /// </summary>
    private void updateRefundAmount(string AppNo, double curAmount)
    {
        // Only rows with a positive available balance are read. No ORDER BY is given, so the order
        // of consumption is whatever order the rows come back in.
        string query = "select Ledgerfk,HeaderFk,Feecategory,FinYearfk,isnull(RefundAmount,0) as RefundAmount,isnull(RefundAdjAmount,0) as RefundAdjAmount,(isnull(RefundAmount,0)-isnull(RefundAdjAmount,0)) as AvailAmount   from ft_feeallot where (isnull(RefundAmount,0)-isnull(RefundAdjAmount,0))>0 and app_no='" + AppNo + "'";
        DataSet ds = new DataSet();
        ds = d2.select_method_wo_parameter(query, "Text");

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            for (int rC = 0; rC < ds.Tables[0].Rows.Count; rC++)
            {
                // Once curAmount reaches 0, the remaining rows are skipped without any updates.
                if (curAmount > 0)
                {
                    double availAmount = 0;
                    double.TryParse(Convert.ToString(ds.Tables[0].Rows[rC]["AvailAmount"]), out availAmount);
                    if (availAmount > 0)
                    {
                        string Ledgerfk = Convert.ToString(ds.Tables[0].Rows[rC]["Ledgerfk"]).Trim();
                        string HeaderFk = Convert.ToString(ds.Tables[0].Rows[rC]["HeaderFk"]).Trim();
                        string Feecategory = Convert.ToString(ds.Tables[0].Rows[rC]["Feecategory"]).Trim();
                        string FinYearfk = Convert.ToString(ds.Tables[0].Rows[rC]["FinYearfk"]).Trim();
                        double RefundAmount = 0, RefundAdjAmount = 0, curFeeVal = 0;
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[rC]["RefundAmount"]), out RefundAmount);
                        double.TryParse(Convert.ToString(ds.Tables[0].Rows[rC]["RefundAdjAmount"]), out RefundAdjAmount);

                        // Either the row absorbs the whole remainder, or it is used up completely
                        // and the rest carries to the next row.
                        if ((availAmount) >= curAmount)
                        {
                            curFeeVal = curAmount; curAmount = 0;
                        }
                        else
                        {
                            curFeeVal = availAmount;
                            curAmount = curAmount - curFeeVal;
                        }
                        if (curFeeVal > 0)
                        {
                            // The increment is added in SQL to the stored value rather than to the
                            // RefundAdjAmount read above. The row is identified by app, ledger,
                            // header, fee category and financial year.
                            string RefundUpdate = "update ft_feeallot set RefundAdjAmount=(isnull(RefundAdjAmount,0)+" + curFeeVal + ")  where app_no='" + AppNo + "' and Ledgerfk='" + Ledgerfk + "' and HeaderFk='" + HeaderFk + "' and Feecategory='" + Feecategory + "' and FinYearfk='" + FinYearfk + "'";
                            int ik = d2.update_method_wo_parameter(RefundUpdate, "Text");
                        }
                    }
                }
            }
        }
    }
    private void loadMultipleScholarshp()
    {
    }

    private void loadScholarship(string appNo)
    {
    }
    protected void cbSchlReason_CheckedChanged(object sender, EventArgs e)
    {
    }
    protected void cblSchlReason_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void btnrcptRoll_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Confirms the multi-mode split only when the positive row amounts add up to Txt_amt after
    /// rounding both to two decimals. For example, 1000.004 plus 499.999 gives 1500.00, which
    /// matches 1500.
    /// </summary>
    protected void btnyesrcpt_Click(object sender, EventArgs e)
    {
        double Total = 0;
        foreach (GridViewRow gr in gridMultimode.Rows)
        {
            TextBox txt_amount = (TextBox)gr.FindControl("txt_mdAmtpop");
            double amount = 0;
            // Blank, non-numeric, zero or negative amounts are skipped rather than rejected. An
            // empty grid therefore totals 0 and matches only a Txt_amt of 0.
            if (double.TryParse(txt_amount.Text, out amount) && amount > 0)
            {
                Total = Total + amount;
            }
        }

        double totalAmt = 0;
        if (double.TryParse(Txt_amt.Text, out totalAmt) && Math.Round(totalAmt, 2) == Math.Round(Total, 2))
        {
            divRecptRpt.Attributes.Add("Style", "display:none;");
            imgAlert.Attributes.Add("Style", " display:none;");
            // On a match the popup is hidden through its style, and Div4 is rendered server-side.
            Div4.Visible = true;
        }
        else
        {
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Please Provide Valid Amount";
        }
    }
    protected void btnnorcpt_Click(object sender, EventArgs e)
    {
        // Setting Visible to false stops the popup from rendering at all. This differs from the
        // style toggles that the other handlers use on divRecptRpt.
        divRecptRpt.Visible = false;
    }
    protected void btnCLearrcpt_Click(object sender, EventArgs e)
    {
        // Drops every added row, but the style below keeps the popup open so the user can start
        // again.
        gridMultimode.DataSource = null;
        gridMultimode.DataBind();
        divRecptRpt.Attributes.Add("Style", "height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%; left: 0px;display:block;");
    }
    /// <summary>
    /// For each data row of the multi-mode grid, fills its ddlmdBank with every 'BName' entry. The
    /// query has no college filter and runs once per row. If it returns nothing, the dropdown is
    /// left unbound.
    /// </summary>
    protected void gridmdMode_onDatabound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string bankmd = "select TextCode,TextVal  from textvaltable where TextCriteria = 'BName'";
            DataSet dsmd = d2.select_method_wo_parameter(bankmd, "Text");
            DropDownList ddl_bankmd = (DropDownList)e.Row.FindControl("ddlmdBank");
            if (dsmd.Tables.Count > 0 && dsmd.Tables[0].Rows.Count > 0)
            {
                ddl_bankmd.DataSource = dsmd;
                ddl_bankmd.DataTextField = "TextVal";
                ddl_bankmd.DataValueField = "TextCode";

                ddl_bankmd.DataBind();
            }
        }
    }
    /// <summary>
    /// Switching payment mode clears the amount, bank, branch, cheque and card inputs. This stops
    /// details entered for one mode from being saved on a row of another.
    /// </summary>
    protected void rblCashChkDd_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txt_mdAddAmtpop.Text = "";
            txt_mdBranchAdd.Text = "";
            txt_mdChequeNoAdd.Text = "";
            txtCardTypeMd.Text = "";
            txtLast4NoMd.Text = "";
            if (ddlmdBankAdd.Items.Count > 0)
            {
                ddlmdBankAdd.SelectedIndex = 0;
            }
            if (ddlCardTypeMd.Items.Count > 0)
            {
                ddlCardTypeMd.SelectedIndex = 0;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Opens the panel where a new bank name is typed. btndescpopadd_Click saves it and
    /// btndescpopexit_Click closes it.
    /// </summary>
    protected void btnplus1_OnClick(object sender, EventArgs e)
    {
        imgdiv3.Visible = true;
        panel_description.Visible = true;

    }
    /// <summary>
    /// Deletes the selected bank entry, matching its text, code, 'BName' criterion and college, and
    /// then rebinds ddlmdBankAdd.
    /// </summary>
    protected void btnminus1_OnClick(object sender, EventArgs e)
    {
        try
        {
            imgAlert.Attributes.Add("Style", " display:none;");
            if (ddlmdBankAdd.Items.Count > 0)
            {
                // Both the visible text and the code must match, so an entry whose code was left
                // empty is matched only on that empty code.
                string del = "delete from textvaltable where TextVal ='" + Convert.ToString(ddlmdBankAdd.SelectedItem.Text).Replace("'", "''") + "' and TextCode='" + Convert.ToString(ddlmdBankAdd.SelectedValue).Replace("'", "''") + "' and TextCriteria = 'BName'  and college_code ='" + collegecode1 + "'";
                d2.update_method_wo_parameter(del, "TEXT");
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Deleted Sucessfully";
            }
            else
            {
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "No Items Found";
            }


        }

        catch (Exception ex)
        {
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Not Deleted";
        }
        // The rebind runs outside the try, so the list is refreshed whether the delete succeeded
        // or failed. If no entries remain, the dropdown stays cleared.
        string bankmd = "select TextCode,TextVal  from textvaltable where TextCriteria = 'BName' and college_code='" + collegecode1 + "'";
        ddlmdBankAdd.Items.Clear();
        DataSet dsmd = d2.select_method_wo_parameter(bankmd, "Text");
        if (dsmd.Tables.Count > 0 && dsmd.Tables[0].Rows.Count > 0)
        {

            ddlmdBankAdd.DataSource = dsmd;
            ddlmdBankAdd.DataTextField = "TextVal";
            ddlmdBankAdd.DataValueField = "TextCode";
            ddlmdBankAdd.DataBind();
        }
    }

    /// <summary>
    /// Saves a bank name under 'BName' for this college and then rebinds ddlmdBankAdd. The panel
    /// closes only when a row was affected.
    /// </summary>
    protected void btndescpopadd_Click(object sender, EventArgs e)
    {
        try
        {
            imgAlert.Attributes.Add("Style", " display:none;");
            if (txt_description11.Text != "")
            {
                string bankName = txt_description11.Text.Replace("'", "''");
                // If the name already exists, it is updated to the same value, so the affected
                // count is still non-zero. A duplicate name therefore also reports "Saved
                // sucessfully" without adding a second entry.
                string saveDesc = "if exists (select TextCode,TextVal  from textvaltable where TextVal ='" + bankName + "' and TextCriteria = 'BName' and college_code ='" + collegecode1 + "') update TextValTable set TextVal ='" + bankName + "' where TextVal ='" + bankName + "' and TextCriteria ='BName' and college_code ='" + collegecode1 + "' else insert into TextValTable (TextVal,TextCriteria,college_code) values ('" + txt_description11.Text.Trim().Replace("'", "''") + "','BName','" + collegecode1 + "')";
                int ins = d2.update_method_wo_parameter(saveDesc, "TEXT");
                if (ins != 0)
                {
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Saved sucessfully";
                    txt_description11.Text = "";
                    imgdiv3.Visible = false;
                    panel_description.Visible = false;
                }
                else
                {
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Not Added";
                }
            }
            else
            {
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Enter Bank Name";
            }
            // The rebind runs for every outcome inside the try, including the empty-name case.
            ddlmdBankAdd.Items.Clear();
            string bankmd = "select TextCode,TextVal  from textvaltable where TextCriteria = 'BName' and college_code='" + collegecode1 + "'";
            DataSet dsmd = d2.select_method_wo_parameter(bankmd, "Text");
            if (dsmd.Tables.Count > 0 && dsmd.Tables[0].Rows.Count > 0)
            {
                ddlmdBankAdd.DataSource = dsmd;
                ddlmdBankAdd.DataTextField = "TextVal";
                ddlmdBankAdd.DataValueField = "TextCode";
                ddlmdBankAdd.DataBind();
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    protected void btndescpopexit_Click(object sender, EventArgs e)
    {
        imgdiv3.Visible = false;
        panel_description.Visible = false;
    }
    /// <summary>
    /// Adds one payment row to the multi-mode grid. The grid has no stored data source, so every
    /// existing row is first copied back out of its controls into a fresh table, and the new row is
    /// appended.
    /// </summary>
    protected void btnAddNewRow_onClick(object sender, EventArgs e)
    {
        try
        {
            // The text checks reject only the literal forms "0", "0.00" and blank. The parsed
            // value must still be positive, which also rejects text that is not numeric.
            if (txt_mdAddAmtpop.Text != "0" && txt_mdAddAmtpop.Text.Trim() != "" && txt_mdAddAmtpop.Text.Trim() != "0.00")
            {
                double curAmt = 0;
                double.TryParse(txt_mdAddAmtpop.Text, out curAmt);
                if (curAmt > 0)
                {
                    DataTable data = new DataTable();
                    data.Columns.Add("modevalue");
                    data.Columns.Add("mode");
                    data.Columns.Add("bank");
                    data.Columns.Add("bankid");
                    data.Columns.Add("DDDate");
                    data.Columns.Add("branch");
                    data.Columns.Add("chkddno");
                    data.Columns.Add("Amount");
                    // The grid controls are the only store of the rows already added. Any row
                    // lacking one of these controls would throw here, and the empty catch below
                    // would swallow it.
                    foreach (GridViewRow grv in gridMultimode.Rows)
                    {
                        Label modecode = (Label)grv.FindControl("lbl_modetypeid");
                        Label modename = (Label)grv.FindControl("lbl_modetype");
                        Label bankmdid = (Label)grv.FindControl("lbl_mdbankid");
                        TextBox bankmdname = (TextBox)grv.FindControl("txt_mdBank");
                        TextBox branchmd = (TextBox)grv.FindControl("txt_mdbranchpop");
                        TextBox chkddmd = (TextBox)grv.FindControl("txt_mdchkddnopop");
                        TextBox amtmd = (TextBox)grv.FindControl("txt_mdAmtpop");
                        Label dateDD = (Label)grv.FindControl("lbl_mddate");


                        DataRow dr1 = data.NewRow();

                        dr1["modevalue"] = modecode.Text;
                        dr1["mode"] = modename.Text;
                        dr1["bankid"] = bankmdid.Text;
                        dr1["bank"] = bankmdname.Text;
                        dr1["branch"] = branchmd.Text;
                        dr1["chkddno"] = chkddmd.Text;
                        dr1["Amount"] = amtmd.Text;
                        dr1["DDDate"] = dateDD.Text;
                        data.Rows.Add(dr1);
                    }

                    // NewRow does not attach the row. dr2 reaches the table only inside a branch
                    // whose inputs passed validation.
                    DataRow dr2 = data.NewRow();
                    if (rblCashChkDd.SelectedIndex == 0)
                    {
                        // modevalue uses the same codes as PayMode in the history query: 1 Cash, 2
                        // Cheque, 3 DD and 6 Card. A cash row stores -1 as its bank id.
                        dr2["modevalue"] = "1";
                        dr2["mode"] = "Cash";
                        dr2["bankid"] = "-1";
                        dr2["bank"] = "";
                        dr2["branch"] = "";
                        dr2["chkddno"] = "";
                        dr2["Amount"] = txt_mdAddAmtpop.Text;
                        dr2["DDDate"] = txt_datemd.Text;
                        data.Rows.Add(dr2);
                        trBankDetailsmd.Attributes.Add("Style", "display:none;");
                        trCardDetailsmd.Attributes.Add("Style", "display:none;");
                        imgAlert.Attributes.Add("Style", " display:none;");
                        divRecptRpt.Attributes.Add("Style", "height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%; left: 0px;display:block;");
                    }
                    else if (rblCashChkDd.SelectedIndex == 1 || rblCashChkDd.SelectedIndex == 2)
                    {
                        // Cheque and DD both need at least one bank in the list, a branch and an
                        // instrument number. They differ only in the mode code and label.
                        if (ddlmdBankAdd.Items.Count > 0 && txt_mdBranchAdd.Text.Trim() != "" && txt_mdChequeNoAdd.Text.Trim() != "")
                        {
                            if (rblCashChkDd.SelectedIndex == 1)
                            {
                                dr2["modevalue"] = "2";
                                dr2["mode"] = "Cheque";

                            }
                            else
                            {
                                dr2["modevalue"] = "3";
                                dr2["mode"] = "DD";
                            }
                            dr2["bankid"] = Convert.ToString(ddlmdBankAdd.SelectedItem.Value);
                            dr2["bank"] = Convert.ToString(ddlmdBankAdd.SelectedItem.Text);
                            dr2["branch"] = Convert.ToString(txt_mdBranchAdd.Text);
                            dr2["chkddno"] = Convert.ToString(txt_mdChequeNoAdd.Text);
                            dr2["Amount"] = txt_mdAddAmtpop.Text;
                            dr2["DDDate"] = txt_datemd.Text;
                            data.Rows.Add(dr2);
                            trBankDetailsmd.Attributes.Add("Style", "display:block;");
                            trCardDetailsmd.Attributes.Add("Style", "display:none;");
                            imgAlert.Attributes.Add("Style", " display:none;");
                            divRecptRpt.Attributes.Add("Style", "height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%; left: 0px;display:block;");
                        }
                        else
                        {
                            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                            lbl_alert.Text = "Please Provide All Details";
                        }
                    }
                    else if (rblCashChkDd.SelectedIndex == 3)
                    {
                        string cardMd = string.Empty;
                        string cardValMd = string.Empty;
                        // Choosing "Others" takes the card type from the free-text box and passes
                        // it to subjectcode with "CardT" to get cardValMd. The card list is then
                        // rebuilt with "Select" first and "Others" last, so index 0 always means
                        // nothing chosen.
                        if (ddlCardTypeMd.SelectedItem.Text.ToUpper() == "OTHERS")
                        {
                            cardMd = txtCardTypeMd.Text.Trim();
                            cardValMd = subjectcode("CardT", cardMd);
                            //Bind values
                            string cardQRy = "select TextCode,TextVal  from textvaltable where TextCriteria = 'cardT' and college_code='" + collegecode1 + "'";
                            ddlCardTypeMd.Items.Clear();
                            DataSet dsCard = d2.select_method_wo_parameter(cardQRy, "Text");
                            if (dsCard.Tables.Count > 0 && dsCard.Tables[0].Rows.Count > 0)
                            {

                                ddlCardTypeMd.DataSource = dsCard.Tables[0];
                                ddlCardTypeMd.DataTextField = "TextVal";
                                ddlCardTypeMd.DataValueField = "TextCode";
                                ddlCardTypeMd.DataBind();
                            }
                            ddlCardTypeMd.Items.Insert(0, "Select");
                            ddlCardTypeMd.Items.Add("Others");
                        }
                        else if (ddlCardTypeMd.SelectedIndex != 0)
                        {
                            cardMd = ddlCardTypeMd.SelectedItem.Text;
                            cardValMd = ddlCardTypeMd.SelectedItem.Value;
                        }

                        // A card row stores the card code in bankid, the card type name in branch
                        // and the last four digits in chkddno, reusing the bank columns.
                        if (cardMd != "" && cardValMd.Trim() != "" && txtLast4NoMd.Text.Trim() != "")
                        {
                            dr2["modevalue"] = "6";
                            dr2["mode"] = "Card";
                            dr2["bankid"] = cardValMd;
                            dr2["bank"] = "";
                            dr2["branch"] = cardMd;
                            dr2["chkddno"] = txtLast4NoMd.Text;
                            dr2["Amount"] = txt_mdAddAmtpop.Text;
                            dr2["DDDate"] = txt_datemd.Text;
                            data.Rows.Add(dr2);
                            trBankDetailsmd.Attributes.Add("Style", "display:none;");
                            trCardDetailsmd.Attributes.Add("Style", "display:block;");
                            imgAlert.Attributes.Add("Style", " display:none;");
                            divRecptRpt.Attributes.Add("Style", "height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%; left: 0px;display:block;");


                        }
                        else
                        {
                            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                            lbl_alert.Text = "Please Provide All Details";
                        }
                    }


                    // Existing rows alone make this true, so the grid is rebound and the inputs
                    // cleared even when the new row was not added.
                    if (data.Rows.Count > 0)
                    {
                        DataView dv = data.DefaultView;
                        // modevalue is a string column, so the sort is lexical. With the
                        // single-digit codes used here, that matches numeric order and groups rows
                        // by mode.
                        dv.Sort = "modevalue ASC";
                        DataTable sortedDT = dv.ToTable();
                        gridMultimode.DataSource = sortedDT;
                        gridMultimode.DataBind();
                        txt_mdAddAmtpop.Text = "";
                        txt_mdBranchAdd.Text = "";
                        txt_mdChequeNoAdd.Text = "";
                        if (ddlmdBankAdd.Items.Count > 0)
                        {
                            ddlmdBankAdd.SelectedIndex = 0;
                        }
                        txtLast4NoMd.Text = "";
                        txtCardTypeMd.Text = "";
                        btnyesrcpt.Visible = true;
                        btnCLearrcpt.Visible = true;
                        imgAlert.Attributes.Add("Style", " display:none;");
                    }
                }
                else
                {
                    btnyesrcpt.Visible = false;
                    btnCLearrcpt.Visible = false;
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Please Provide Amount";
                }
            }
            else
            {
                btnyesrcpt.Visible = false;
                btnCLearrcpt.Visible = false;
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Please Provide Amount";
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Returns the LinkValue of the 'AutomaticallyClearDD' setting for the current user code.
    /// Everything after "--" is an SQL comment, so the college code does not filter the lookup.
    /// </summary>
    protected string isCollectedForDD()
    {
        string autoClear = "0";
        string autoClearVal = "select LinkValue from New_InsSettings where linkname = 'AutomaticallyClearDD' and user_code ='" + usercode + "' --and college_code ='" + collegecode1 + "'".Trim();
        // The "0" default is always replaced by whatever string is returned.
        autoClear = d2.GetFunction(autoClearVal).Trim();
        return autoClear;
    }
    /// <summary>
    /// Same lookup as isCollectedForDD, but it reads the 'AutomaticallyClearCheque' setting. Again,
    /// only the link name and user code filter it.
    /// </summary>
    protected string AutoClearCheck()
    {
        string autoClear = "0";
        string autoClearVal = "select LinkValue from New_InsSettings where linkname = 'AutomaticallyClearCheque' and user_code ='" + usercode + "' --and college_code ='" + collegecode1 + "'".Trim();
        autoClear = d2.GetFunction(autoClearVal).Trim();
        return autoClear;
    }
}
