/*
 * Saves a confirmed receipt and builds the printable receipt or challan HTML. The receipt handler
 * collects the payment modes and splits each selected grid row's amount across those modes in
 * order. It saves every part through getPaidDetails and then prints the receipt through printHtml.
 * challanSave records challan lines for the selected dues and moves the challan number on. Both
 * methods depend on the page fields set in Page_Load and on Session["appNo"].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    #region Receipt save
    /// <summary>
    /// Nothing is saved unless a receipt number exists, and with header-wise numbering every header
    /// must also have one. Whatever the outcome, the payer grid and history are reloaded, and "Not
    /// Saved" shows unless at least one part was saved.
    /// </summary>
    protected void btn_sureyesRcpt_Click(object sender, EventArgs e)
    {
        Div4.Visible = false;
        divRecptRpt.Attributes.Add("Style", "display:none;");
        bool saved = false;
        try
        {
            string appnoNew = Convert.ToString(Session["appNo"]);
            // The member type is the 1-based index of the payer choice: 1 student, 2 staff, 3
            // vendor and 4 others, matching the reload branches at the end.
            string memtype = Convert.ToString(rbl_rollnoNew.SelectedIndex + 1);
            string finYearid = d2.getCurrentFinanceYear(usercode, collegecode1);
            string dtrcpt = toMonthFirst(txt_date.Text);
            string time = DateTime.Now.ToLongTimeString();
            string receiptno = generateReceiptNo();
            lastRecptNo = lstrcpt.Text;
            string hdrSetPK = string.Empty;
            // The short-circuit calls isHeaderReceipNoOk only for header-wise numbering, and that
            // call is what fills hdrSetPK.
            if (receiptno == "" || (isHeaderwise == 1 && !isHeaderReceipNoOk(out hdrSetPK)))
            {
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Receipt No Not Set For All Headers";
                return;
            }

            #region payment modes: the mode radios, or the rows of the multi-mode popup
            //mode, cheque/dd/card no, date, bank or card type code, branch or card name, bank name
            List<string[]> modes = new List<string[]>();
            // Each entry is the amount still available in the mode at the same index of modes.
            List<double> modeAmts = new List<double>();
            if (chk_rcptMulmode.Checked)
            {
                foreach (GridViewRow gr in gridMultimode.Rows)
                {
                    modes.Add(new string[] { ((Label)gr.FindControl("lbl_modetypeid")).Text, ((TextBox)gr.FindControl("txt_mdchkddnopop")).Text, ((Label)gr.FindControl("lbl_mddate")).Text, ((Label)gr.FindControl("lbl_mdbankid")).Text, ((TextBox)gr.FindControl("txt_mdbranchpop")).Text, ((TextBox)gr.FindControl("txt_mdBank")).Text });
                    modeAmts.Add(Convert.ToDouble(((TextBox)gr.FindControl("txt_mdAmtpop")).Text));
                }
            }
            else
            {
                // Cash ("1") is the fallback when no other radio is checked. These codes index the
                // modeName array used when printing.
                string mode = rb_cheque.Checked ? "2" : rb_dd.Checked ? "3" : rb_Challan.Checked ? "4" : rb_NEFT.Checked ? "5" : rb_card.Checked ? "6" : "1";
                string[] md = new string[] { mode, "", "", "", "", "" };
                if (mode == "2" || mode == "3")
                {
                    md[2] = txt_date1.Text;
                    md[1] = mode == "2" ? txt_chqno.Text.Trim() : txt_ddno.Text.Trim();
                    // Choosing "OTHERS" takes the typed bank name, and its code comes from
                    // subjectcode("BName", ...). When no bank is chosen, both the name and the
                    // code stay empty.
                    md[5] = ddl_bkname.SelectedItem.Text.ToUpper() == "OTHERS" ? txt_other.Text.Trim() : ddl_bkname.SelectedIndex > 0 ? ddl_bkname.SelectedItem.Text : "";
                    md[3] = md[5] == "" ? "" : ddl_bkname.SelectedItem.Text.ToUpper() == "OTHERS" ? subjectcode("BName", md[5]) : ddl_bkname.SelectedValue;
                    md[4] = txt_branch.Text.Trim();
                }
                else if (mode == "6")
                {
                    md[1] = txtLast4No.Text.Trim();
                    md[4] = ddlCardType.SelectedItem.Text.ToUpper() == "OTHERS" ? txtCardType.Text.Trim() : ddlCardType.SelectedIndex > 0 ? ddlCardType.SelectedItem.Text : "";
                    md[3] = md[4] == "" ? "" : ddlCardType.SelectedItem.Text.ToUpper() == "OTHERS" ? subjectcode("CardT", md[4]) : ddlCardType.SelectedValue;
                }
                // Cheque, DD and card need both a number and a bank or card-type code, or the save
                // stops here.
                if ((mode == "2" || mode == "3" || mode == "6") && (md[1] == "" || md[3] == ""))
                {
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Please Provide All Details";
                    return;
                }
                modes.Add(md);
                // A single mode gets an unlimited amount, so every selected row is charged to it
                // in full.
                modeAmts.Add(double.MaxValue);
            }
            #endregion

            saveMiscellaneous();
            double schoolORclg = checkSchoolSetting();
            bool boolAdvanceAmt = false;
            DataTable lines = new DataTable();
            lines.Columns.Add("Particulars");
            lines.Columns.Add("Amount", typeof(double));
            double total = 0;
            int m = 0;
            foreach (GridViewRow row in grid_Details.Rows)
            {
                double paidAmt = 0;
                double.TryParse(((TextBox)row.FindControl("txt_tobepaid_amt")).Text, out paidAmt);
                // Rows that are unticked, or whose to-be-paid amount is zero, negative or
                // unreadable, are skipped.
                if (!((CheckBox)row.FindControl("cb_selectLedger")).Checked || paidAmt <= 0)
                    continue;
                string feecat = ((Label)row.FindControl("lbl_textCode")).Text;
                // When the code contains '$', the text before it is passed both as the fee
                // category and as the fine flag. Without a '$', the flag is "0".
                string isFine = feecat.Contains("$") ? feecat.Split('$')[0] : "0";
                feecat = feecat.Split('$')[0];
                string rowFinYear = ((Label)row.FindControl("lblfinfk")).Text;
                // A row with no finance year, or year "0", is booked to the current finance year.
                if (rowFinYear == "" || rowFinYear == "0")
                    rowFinYear = finYearid;
                double exgridamt = 0, schlamt = 0;
                TextBox txtExcess = (TextBox)row.FindControl("txt_gridexcess_amt");
                TextBox txtScholar = (TextBox)row.FindControl("txt_scholar_amt");
                if (txtExcess != null) double.TryParse(txtExcess.Text, out exgridamt);
                if (txtScholar != null) double.TryParse(txtScholar.Text, out schlamt);
                // A printed line reads "header - ledger". Student receipts also show the row's
                // text value in brackets.
                lines.Rows.Add(((Label)row.FindControl("lbl_hdrName")).Text + " - " + ((Label)row.FindControl("lbl_feetype")).Text + (rbl_rollnoNew.SelectedIndex == 0 ? " (" + ((Label)row.FindControl("lbl_textval")).Text + ")" : ""), paidAmt);
                total += paidAmt;
                // This splits the row across the modes in order. For example, with modes of 300
                // and 500 and two rows of 400, row one puts 300 on mode 0, which moves m to 1, and
                // then 100 on mode 1. Row two then takes the remaining 400 of mode 1. If the modes
                // run out, the rest of the row is not saved.
                while (paidAmt > 0 && m < modes.Count)
                {
                    double part = Math.Min(paidAmt, modeAmts[m]);
                    string[] md = modes[m];
                    // A cheque's collected flag comes from AutoClearCheck and a DD's from
                    // isCollectedForDD. Every other mode counts as collected, with the receipt
                    // date as its collection date.
                    string collected = md[0] == "2" ? AutoClearCheck() : md[0] == "3" ? isCollectedForDD() : "1";
                    string collectedDate = collected == "1" ? dtrcpt : "";
                    // getPaidDetails comes first in the OR, so it runs for every part. saved ends
                    // up true if any single part was saved.
                    saved = getPaidDetails(dtrcpt, time, receiptno, memtype, appnoNew, ((Label)row.FindControl("lbl_feecode")).Text, ((Label)row.FindControl("lbl_hdrid")).Text, feecat, "0", part, md[0], md[1], toMonthFirst(md[2]), md[3], md[4], "1", "0", "0", txt_remark.Text.Trim(), "0", "0", "0", "0", usercode, rowFinYear, "1", collected, collectedDate, collected, collectedDate, isFine, finYearid, schoolORclg, Convert.ToString(isHeaderwise), lastRecptNo, collegecode1, "1", hdrSetPK, exgridamt, schlamt, ref boolAdvanceAmt) || saved;
                    // Excess and scholarship amounts go only with the first part of a row, so a
                    // split row does not repeat them.
                    exgridamt = 0;
                    schlamt = 0;
                    paidAmt -= part;
                    modeAmts[m] -= part;
                    if (modeAmts[m] <= 0)
                        m++;
                }
            }

            #region for new pdf
            // The receipt is printed only when at least one part was saved.
            if (saved)
            {
                string[] modeName = { "", "Cash", "Cheque", "DD", "Challan", "Online", "Card" };
                string footer = "<p>Towards : " + recptHeader(receiptno) + "</p>";
                for (int i = 0; i < modes.Count; i++)
                {
                    // There is one footer line per mode. In multi-mode the amount is read from the
                    // popup grid row with the same index, because modes was built one entry per
                    // grid row.
                    footer += "<p>Paid by " + modeName[Convert.ToInt32(modes[i][0])] + (modes[i][1] != "" ? " No : " + modes[i][1] + " " + modes[i][5] + " " + modes[i][4] + (modes[i][2] != "" ? " Date : " + modes[i][2] : "") : "") + (chk_rcptMulmode.Checked ? " Rs." + ((TextBox)gridMultimode.Rows[i].FindControl("txt_mdAmtpop")).Text : "") + "</p>";
                }
                contentDiv.InnerHtml = printHtml(new GeneralAndMCCChallan(), "Receipt", receiptno, lines, total, footer);
                contentDiv.Visible = true;
                ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", "PrintDiv();", true);
            }
            #endregion
        }
        catch (Exception ex)
        {
            // The error is mailed, and the flow continues below to reload the grid and report the
            // result.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
        Txt_amt.Text = "";
        // The grid is reloaded for the current payer type so that it shows the updated dues.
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
        studHistroy();
        if (!saved)
        {
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "Not Saved";
        }
    }

    /// <summary>
    /// A text with exactly three '/' parts has its first two parts swapped, so dd/MM/yyyy becomes
    /// MM/dd/yyyy. Any other text, including an empty one, comes back unchanged.
    /// </summary>
    private string toMonthFirst(string date)
    {
        string[] part = date.Split('/');
        return part.Length == 3 ? part[1] + "/" + part[0] + "/" + part[2] : date;
    }
    #endregion

    #region Receipt and challan print
    /// <summary>
    /// The printed receipt or challan of the payer on the page, in the layout of the given format.
    /// </summary>
    private string printHtml(GeneralAndMCCChallan format, string title, string number, DataTable lines, double total, string footer)
    {
        // createLogo runs before the logo URLs below are built, because they point at Left_Logo
        // and Right_Logo files named with the college code.
        createLogo(collegecode1);
        // The payer lines are a name, an id line and a third detail. A vendor name loses its last
        // two hyphen-separated parts, so "Name-X-Y" becomes "Name", and the vendor code is the
        // text before the first '-'. For others, the roll box supplies the name.
        string[] payer = rbl_rollnoNew.SelectedIndex == 0 ? new string[] { txt_name.Text, "Roll No : " + txt_rollno.Text, txt_dept.Text }
            : rbl_rollnoNew.SelectedIndex == 1 ? new string[] { txtname_staff.Text, "Staff Code : " + txtroll_staff.Text, txtDept_staff.Text }
            : rbl_rollnoNew.SelectedIndex == 2 ? new string[] { System.Text.RegularExpressions.Regex.Replace(txtname_vendor.Text, "-[^-]*-[^-]*$", ""), "Vendor : " + txtroll_vendor.Text.Split('-')[0], txtDept_vendor.Text }
            : new string[] { txtroll_other.Text, "Mobile : " + txt_otherMobile.Text, txtname_other.Text };
        // The total is also passed spelled out by DecimalToWords.
        return format.challanHtml(Convert.ToString(ddl_college.SelectedItem), ResolveUrl("~/FinanceLogo/Left_Logo" + collegecode1 + ".jpeg"), ResolveUrl("~/FinanceLogo/Right_Logo" + collegecode1 + ".jpeg"), title, number, txt_date.Text, payer, lines, total, DecimalToWords(Convert.ToDecimal(total)), footer);
    }

    /// <summary>
    /// Records the challan for the chosen dues of the payer (FT_ChallanDet, FT_FeeAllot.ChlTaken),
    /// moves the challan number on and puts the challan into contentDiv.
    /// </summary>
    private bool challanSave(GeneralAndMCCChallan format)
    {
        bool savebool = false;
        try
        {
            string appNo = Convert.ToString(Session["appNo"]);
            string finYearid = d2.getCurrentFinanceYear(usercode, collegecode1);
            // An empty challan number skips every row, so nothing is written and false is
            // returned.
            string challanNo = generateChallanNo();
            // Lines are grouped by ledger name when ledger-wise fees are shown, and by header name
            // otherwise.
            bool ledgerwise = showLedgerFees();
            DataTable lines = new DataTable();
            lines.Columns.Add("Particulars");
            lines.Columns.Add("Amount", typeof(double));
            double total = 0;
            foreach (GridViewRow row in grid_Details.Rows)
            {
                double amount = 0;
                double.TryParse(((TextBox)row.FindControl("txt_tobepaid_amt")).Text, out amount);
                if (challanNo == "" || !((CheckBox)row.FindControl("cb_selectLedger")).Checked || amount <= 0)
                    continue;
                string rowFinYear = ((Label)row.FindControl("lblfinfk")).Text;
                Hashtable hat = new Hashtable();
                hat.Add("@ChallanNo", challanNo);
                hat.Add("@App_No", appNo);
                hat.Add("@MemType", rbl_rollnoNew.SelectedIndex + 1);
                hat.Add("@HeaderFK", ((Label)row.FindControl("lbl_hdrid")).Text);
                hat.Add("@LedgerFK", ((Label)row.FindControl("lbl_feecode")).Text);
                hat.Add("@FeeCategory", ((Label)row.FindControl("lbl_textCode")).Text.Split('$')[0]);
                hat.Add("@FinYearFK", rowFinYear == "" || rowFinYear == "0" ? finYearid : rowFinYear);
                hat.Add("@Amount", amount);
                // One batch inserts the challan detail and adds the amount to ChlTaken on the
                // matching allotment row for this payer, header, ledger, category and year.
                d2.update_method_with_parameter("insert into FT_ChallanDet (ChallanNo,App_No,FeeCategory,LedgerFK) values (@ChallanNo,@App_No,@FeeCategory,@LedgerFK) update FT_FeeAllot set ChlTaken=isnull(ChlTaken,0)+@Amount where App_No=@App_No and MemType=@MemType and HeaderFK=@HeaderFK and LedgerFK=@LedgerFK and FeeCategory=@FeeCategory and FinYearFK=@FinYearFK", hat, "Text");
                string particular = ledgerwise ? ((Label)row.FindControl("lbl_feetype")).Text : ((Label)row.FindControl("lbl_hdrName")).Text;
                // Rows with the same particular are merged into one line. Quotes are doubled so
                // that the name is valid inside the Select filter.
                DataRow[] same = lines.Select("Particulars='" + particular.Replace("'", "''") + "'");
                if (same.Length > 0)
                    same[0]["Amount"] = Convert.ToDouble(same[0]["Amount"]) + amount;
                else
                    lines.Rows.Add(particular, amount);
                total += amount;
            }
            // The challan number is moved on and HTML is produced only when at least one line was
            // recorded.
            if (lines.Rows.Count > 0)
            {
                Hashtable hat = new Hashtable();
                // The next start number is Session["lastCHlNO"] + 1. It is written to the
                // non-header setting row with the latest FromDate for this year and college.
                hat.Add("@ChallanStNo", Convert.ToInt32(Session["lastCHlNO"]) + 1);
                hat.Add("@FinYearFK", finYearid);
                hat.Add("@CollegeCode", collegecode1);
                d2.update_method_with_parameter("update FM_FinCodeSettings set ChallanStNo=@ChallanStNo where IsHeader=0 and FinYearFK=@FinYearFK and CollegeCode=@CollegeCode and FromDate=(select MAX(FromDate) from FM_FinCodeSettings where IsHeader=0 and FinYearFK=@FinYearFK and CollegeCode=@CollegeCode)", hat, "Text");
                contentDiv.InnerHtml = printHtml(format, "Challan", challanNo, lines, total, "");
                savebool = true;
            }
        }
        catch (Exception ex)
        {
            // An exception returns false, but any rows already written before it stay in the
            // database.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
        return savebool;
    }
    #endregion
}
