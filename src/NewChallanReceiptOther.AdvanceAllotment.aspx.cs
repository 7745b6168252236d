/*
 * Records an advance amount for one applicant and fee category, then spreads it over the ledger
 * rows of the fee grid. allotAdvanceAmt first adds the amount to a single FT_ExcessDet row. It
 * updates the row when one already exists for the applicant, excess type 1, the category and
 * journal flag 1, and inserts one otherwise. It then reads back that row's key. For every grid row
 * with a nonzero fee amount and a nonzero to-be-paid amount, it adds that amount to
 * FT_ExcessLedgerDet and ft_excessReceiptdet under that key, and every value placed in a quoted
 * SQL literal first passes through escapeQuote.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DravanoDataAccess;
using System.Web.SessionState;
using Gios.Pdf;


public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal; null is
    /// returned unchanged. Example: O'Neil becomes O''Neil.
    /// </summary>
    private static string escapeQuote(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns true only when at least one grid row reached the ledger-level write; a "0" amount, a
    /// header write that returns zero or less, an unresolved key or any exception gives false.
    /// </summary>
    protected bool allotAdvanceAmt(string appno, string feecat, string excessval, string finYearid, string transdate, string transcode)
    {
        bool savevalue = false;
        try
        {
            // The amount is compared as text, so only the exact string "0" skips the work; "0.00"
            // or an empty string still go on.
            if (excessval != "0")
            {
                string sqlAppno = escapeQuote(appno);
                string sqlFeecat = escapeQuote(feecat);
                string sqlExcessval = escapeQuote(excessval);
                string sqlFinYearid = escapeQuote(finYearid);
                string sqlTransdate = escapeQuote(transdate);
                string sqlTranscode = escapeQuote(transcode);
                // One batch either adds the amount to both ExcessAmt and BalanceAmt of the
                // matching row or inserts a row with both set to it, so repeated calls for the
                // same applicant and category build up in one row; isnull counts a missing total
                // as zero.
                string str = "if exists(select * from FT_ExcessDet where App_No='" + sqlAppno + "' and ExcessType='1' and FeeCategory='" + sqlFeecat + "'  and Ex_JournalEntry='1')update FT_ExcessDet set ExcessAmt=isnull(ExcessAmt,'0')+'" + sqlExcessval + "',BalanceAmt=isnull(BalanceAmt,'0')+'" + sqlExcessval + "' where App_No='" + sqlAppno + "' and ExcessType='1'  and FeeCategory='" + sqlFeecat + "'  and Ex_JournalEntry='1' else insert into FT_ExcessDet (ExcessTransDate,dailytranscode,TransTime,MemType,App_No ,ExcessType,ExcessAmt,BalanceAmt,FinYearFK , FeeCategory,Ex_JournalEntry) values('" + sqlTransdate + "','" + sqlTranscode + "','" + DateTime.Now.ToLongTimeString() + "','1','" + sqlAppno + "','1','" + sqlExcessval + "','" + sqlExcessval + "','" + sqlFinYearid + "','" + sqlFeecat + "','1')";
                int val = d2.update_method_wo_parameter(str, "Text");
                if (val > 0)
                {
                    // Uses the same four filters as the write above so it finds that single row; a
                    // result of "0" is treated as no row and ends the work.
                    string excessDetPk = d2.GetFunction("select ExcessDetPK from FT_ExcessDet where App_No ='" + sqlAppno + "' and ExcessType ='1'  and FeeCategory='" + sqlFeecat + "'  and Ex_JournalEntry='1'");
                    if (excessDetPk != "0")
                    {
                        string sqlExcessDetPk = escapeQuote(excessDetPk);
                        #region

                        foreach (GridViewRow row in grid_Details.Rows)
                        {
                            CheckBox cb_select = (CheckBox)row.FindControl("cb_selectLedger");
                            TextBox txt_fee_amt = (TextBox)row.FindControl("txt_fee_amt");
                            double fee_amount = 0;
                            double.TryParse(Convert.ToString(txt_fee_amt.Text), out fee_amount);

                            // Together with the next check, a row goes on only when its fee amount
                            // is nonzero: a ticked row with a zero amount passes here but fails
                            // the next test, and an unticked zero row fails here.
                            if (cb_select.Checked || fee_amount != 0)
                            {
                                if (!cb_select.Checked || fee_amount != 0)
                                {
                                    #region
                                    TextBox txt_total_amt = (TextBox)row.FindControl("txt_tot_amt");
                                    TextBox txt_paid_amt = (TextBox)row.FindControl("txt_paid_amt");
                                    TextBox txt_balance_amt = (TextBox)row.FindControl("txt_bal_amt");
                                    TextBox txt_tobepaid_amt = (TextBox)row.FindControl("txt_tobepaid_amt");
                                    TextBox txt_excess_amt = (TextBox)row.FindControl("txt_gridexcess_amt");
                                    TextBox txt_scholorship_amt = (TextBox)row.FindControl("txt_scholar_amt");
                                    TextBox txt_caution_amt = (TextBox)row.FindControl("txt_deposit_amt");
                                    Label txt_ledgername = (Label)row.FindControl("lbl_textCode");
                                    Label lbl_ledgerheadcode = (Label)row.FindControl("lbl_hdrid");
                                    Label lbl_feecode = (Label)row.FindControl("lbl_feecode");
                                    string iscaution = string.Empty;
                                    d2.getCurrentFinanceYear(usercode, collegecode1);

                                    double totalamout = 0;
                                    // The amount written per ledger comes from the to-be-paid box,
                                    // not the fee amount box; text that does not parse leaves it
                                    // at zero and the row is skipped.
                                    double.TryParse(txt_tobepaid_amt.Text, out totalamout);
                                    if (totalamout != 0)
                                    {
                                        #region save
                                        string sqlHeadcode = escapeQuote(lbl_ledgerheadcode.Text);
                                        string sqlFeecode = escapeQuote(lbl_feecode.Text);
                                        // Same add-or-insert pattern per header and ledger under
                                        // the key read above, so each ledger's advance builds up;
                                        // the leading select only reads the table and changes
                                        // nothing.
                                        string excessupdate = "select * from FT_ExcessLedgerDet if " +
                                                              " exists(select * from FT_ExcessLedgerDet where  ExcessDetFK='" + sqlExcessDetPk + "' and HeaderFK='" + sqlHeadcode + "' and LedgerFK='" + sqlFeecode + "'  and FeeCategory in('" + sqlFeecat + "') )" +
                                                                                                    "update FT_ExcessLedgerDet set ExcessAmt=isnull(ExcessAmt,'0')+'" + totalamout + "',BalanceAmt=isnull(BalanceAmt,'0')+'" + totalamout + "' where " +
                                                                                                    " ExcessDetFK='" + sqlExcessDetPk + "' and HeaderFK ='" + sqlHeadcode + "' and LedgerFK='" + sqlFeecode + "' and FeeCategory in('" + sqlFeecat + "') " +
                                                                                                                                                                                                        " else " +
                                                                                                                                                                                                        "insert into FT_ExcessLedgerDet (HeaderFK,LedgerFK,ExcessAmt,BalanceAmt,ExcessDetFK,FinYearFK,FeeCategory) values" +
                                                              " ('" + sqlHeadcode + "','" + sqlFeecode + "','" + totalamout + "','" + totalamout + "','" + sqlExcessDetPk + "','" + sqlFinYearid + "','" + sqlFeecat + "')";
                                        int excessvalueupdate = d2.update_method_wo_parameter(excessupdate, "Text");
                                        #region excess Transactions

                                        // The receipt-level row is written only after the
                                        // ledger-level write returns above zero; its own result is
                                        // not checked, so success is still reported if it fails.
                                        if (excessvalueupdate > 0)
                                        {
                                            // Matches on applicant, the transaction code used as
                                            // receipt number, ledger and type 1, adding to the
                                            // amount when found and inserting with today's date
                                            // otherwise.
                                            string excesstransupdate = " if exists (select * from ft_excessReceiptdet where app_no='" + sqlAppno + "' and receiptno='" + sqlTranscode + "' and ledgerfk='" + sqlFeecode + "' and excesstype='1') " +
                                                                       " update ft_excessReceiptdet set amount=isnull(amount,'0')+'" + totalamout + "' where app_no='" + sqlAppno + "' and receiptno='" + sqlTranscode + "' and ledgerfk='" + sqlFeecode + "' and excesstype='1' " +
                                                                       " else " +
                                                                       " insert into ft_excessReceiptdet (app_no , amount , receiptno ,rcptdate,ledgerfk,excesstype ) values ('" + sqlAppno + "', '" + totalamout + "', '" + sqlTranscode + "','" + DateTime.Now.Date.ToString() + "','" + sqlFeecode + "','1')";
                                            d2.update_method_wo_parameter(excesstransupdate, "Text");
                                        }

                                        #endregion

                                        excessval = "0";
                                        savevalue = true;
                                        #endregion
                                    }
                                    #endregion
                                }
                            }
                        }

                        #endregion
                    }
                }
            }
        }
        catch
        {
            // Exceptions are swallowed; rows already written stay in place and the caller only
            // sees false.
            savevalue = false;
        }
        return savevalue;
    }
}
