/*
 * Handles saving receipt lines, printing challans and looking up a staff member as payer on the
 * receipt page. getPaidDetails sends one receipt line to USP_RECEIPT_SAVE with queryAction 1.
 * Unless an advance is being taken, it then reads the allotment back with queryAction 2 and writes
 * the new paid and balance figures with queryAction 3, reusing the same parameter table.
 * btn_save_Click checks that an amount and a ledger are chosen, then opens either the multi-mode
 * payment popup or the Div4 confirmation panel. The challanPrint methods each pass a different
 * challan layout to challanSave and, on success, run the browser's PrintDiv script. Staff are
 * found by code or by a "name-code" autocomplete string, and both routes end in the same lookup
 * that fills name, department, photo, terms and the dues grid.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DravanoDataAccess;
using System.Drawing;
using System.Net.Mail;
using System.Data.SqlClient;
using DravanoDataAccess;
using System.Security.Cryptography;
using CashTest;
using System.Drawing.Printing;
using Insproplus;
using System.Web.Script.Serialization;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
    /// <summary>
    /// When ticked, getPaidDetails allots the Txt_amt value as an advance and skips the allotment
    /// update that would otherwise follow each saved receipt line.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox cbAdvance;
    protected System.Web.UI.WebControls.Label lblstaticrollno;

    #region studentstaff
    protected System.Web.UI.WebControls.CheckBox chk_rcptMulmode;
    protected System.Web.UI.WebControls.CheckBox chl_MulRcpt;
    protected System.Web.UI.WebControls.TextBox txtroll_staff;
    protected System.Web.UI.WebControls.TextBox txtname_staff;
    protected System.Web.UI.WebControls.TextBox txtDept_staff;
    protected System.Web.UI.WebControls.TextBox txtSem_staff;
    protected System.Web.UI.WebControls.CheckBox cbSem_staff;
    protected System.Web.UI.WebControls.CheckBoxList cblSem_staff;
    protected System.Web.UI.WebControls.TextBox txt_totamt;
    protected System.Web.UI.WebControls.TextBox txt_paidamt;
    protected System.Web.UI.WebControls.TextBox txt_balamt;
    /// <summary>
    /// Amount box read by btn_save_Click to decide whether anything can be saved, and by
    /// getPaidDetails as the advance amount. The print methods and clearPayer reset it after use.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox Txt_amt;
    #endregion
    protected System.Web.UI.WebControls.LinkButton lnkOpenSchemeSettings;
    protected System.Web.UI.WebControls.RadioButtonList rbl_headerselect;
    protected System.Web.UI.WebControls.TextBox txt_grpheader;
    protected System.Web.UI.WebControls.CheckBox cb_selectHeadAll;
    protected System.Web.UI.WebControls.CheckBoxList cbl_grpheader;
    protected System.Web.UI.WebControls.Image img_stud;
    protected System.Web.UI.WebControls.Button btn_print;
    protected System.Web.UI.WebControls.GridView grid_Details;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divgrid;

    #region multimode
    protected Label lbl_mdamt;
    /// <summary>
    /// Control rblCashChkDd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected RadioButtonList rblCashChkDd;
    protected TextBox txt_mdAddAmtpop;

    /// <summary>
    /// Control ddlmdBankAdd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected DropDownList ddlmdBankAdd;

    /// <summary>
    /// Control txt_mdBranchAdd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected TextBox txt_mdBranchAdd;

    /// <summary>
    /// Control txt_mdChequeNoAdd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected TextBox txt_mdChequeNoAdd;

    /// <summary>
    /// Control trBankDetailsmd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected HtmlTableRow trBankDetailsmd;

    /// <summary>
    /// Control ddlCardTypeMd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected DropDownList ddlCardTypeMd;
    protected TextBox txtCardTypeMd;
    /// <summary>
    /// Control txtLast4NoMd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>

    protected TextBox txtLast4NoMd;

    /// <summary>
    /// Control trCardDetailsmd.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected HtmlTableRow trCardDetailsmd;
    protected GridView gridMultimode;
    protected Button btnyesrcpt;
    protected Button btnCLearrcpt;
    protected HtmlGenericControl divRecptRpt;
    protected HtmlGenericControl Div4;
    protected Label lbl_alert;
    protected HtmlGenericControl imgAlert;
    protected HtmlGenericControl contentDiv;
    #endregion
    protected HtmlGenericControl divSchemeSettings;
    /// <summary>
    /// Saves one receipt line and keeps the allotment in step with it. Returns true when the save
    /// reports a positive count, or when the allotment update runs, and false if anything throws.
    /// boolAdvanceAmt is passed by ref, so a caller that calls this repeatedly with the same
    /// variable has the advance allotted only on the first successful call.
    /// </summary>
    protected bool getPaidDetails(string dtrcpt, string time, string receiptno, string memtype, string appnoNew, string ledgerfk, string headerfk, string feecat, string credit, double paidAmt, string PayMode, string checkDDno, string dtchkdd, string newbankcode, string branch, string TransType, string IsInstallmentPay, string InstallmentNo, string remark, string PayAt, string PayThrough, string IsArrearCollect, string ArearFinYearFK, string usercode, string finYearid, string rcptType, string iscollected, string collecteddate, string iscollecteds, string collecteddates, string isFine, string actualFinYearFk, double schoolORclg, string isHeaderwise, string lastRecptNo, string collegecode, string rcptUpdate, string hdrSetPK, double exgridamt, double schlamt, ref bool boolAdvanceAmt)
    {
        bool flag = false;
        try
        {
            // queryAction 1 selects the save action of the stored procedure; the later steps
            // switch it to 2 and 3 on the same table.
            int q = 1;
            // schoolORclg arrives as a double from checkSchoolSetting and is truncated to an int
            // before being sent as text.
            int collOrSchool = Convert.ToInt32(schoolORclg);
            Hashtable hsparam = new Hashtable();
            hsparam.Add("@CollegeOrSchool", Convert.ToString(collOrSchool));
            hsparam.Add("@Transdate", dtrcpt);
            hsparam.Add("@Transtime", time);
            hsparam.Add("@Transcode", receiptno);
            hsparam.Add("@Memtype", memtype);
            hsparam.Add("@App_no", appnoNew);
            hsparam.Add("@Ledgerfk", ledgerfk);
            hsparam.Add("@Headerfk", headerfk);
            hsparam.Add("@Feecategory", feecat);
            hsparam.Add("@Credit", credit);
            hsparam.Add("@Debit", paidAmt);
            hsparam.Add("@Paymode", PayMode);
            hsparam.Add("@Ddno", checkDDno);
            hsparam.Add("@Dddate", dtchkdd);
            // An empty bank code is sent as "0" and also overwrites the local variable; a null
            // code is passed through unchanged because only "" is compared.
            hsparam.Add("@DdBankCode", newbankcode = newbankcode == "" ? "0" : newbankcode);
            hsparam.Add("@DDBankBranch", branch);
            hsparam.Add("@TransType", TransType);
            hsparam.Add("@IsInstallmentPay", IsInstallmentPay);
            hsparam.Add("@InstallmentNo", InstallmentNo);
            hsparam.Add("@Narration", remark);
            hsparam.Add("@PayAt", PayAt);
            hsparam.Add("@PayThrough", PayThrough);
            hsparam.Add("@IsArrearCollect", IsArrearCollect);
            hsparam.Add("@ArearFinYearFK", ArearFinYearFK);
            hsparam.Add("@EntryUserCode", usercode);
            hsparam.Add("@FinYearFK", finYearid);
            hsparam.Add("@Receipttype", rcptType);
            hsparam.Add("@IsCollected", iscollected);
            hsparam.Add("@CollectedDate", collecteddate);
            hsparam.Add("@IsDeposited", iscollecteds);
            hsparam.Add("@DepositedDate", collecteddates);
            // Both an empty and a null fine flag become "0" before being sent.
            hsparam.Add("@FineFeecategory", isFine = isFine == "" || isFine == null ? "0" : isFine);
            hsparam.Add("@ActualFinYearFK", actualFinYearFk);
            hsparam.Add("@isHeaderwise", isHeaderwise);
            hsparam.Add("@lastRecptNo", lastRecptNo);
            hsparam.Add("@collegecode", collegecode);
            hsparam.Add("@hdrSetPK", hdrSetPK);
            hsparam.Add("@queryAction", q);
            hsparam.Add("@ReceiptUpdateStatus", rcptUpdate);

            int insertheader_setting = d2.insert_method("USP_RECEIPT_SAVE", hsparam, "sp");

            if (insertheader_setting > 0)
            {
                flag = true;
            }

            double advAmt = 0;
            // TryParse leaves advAmt at 0 for blank or non-numeric text, so an empty amount box
            // never triggers the advance allotment.
            double.TryParse(Convert.ToString(Txt_amt.Text.Trim()), out advAmt);
            // All four conditions must hold: the line saved, the advance box is ticked, the amount
            // is non-zero, and no earlier call sharing boolAdvanceAmt has already allotted it.
            if (insertheader_setting > 0 && cbAdvance.Checked && advAmt != 0 && !boolAdvanceAmt)
            {
                allotAdvanceAmt(appnoNew, feecat, Txt_amt.Text, finYearid, dtrcpt, receiptno);
                // Set after allotting so later lines of the same receipt do not allot the advance
                // again.
                boolAdvanceAmt = true;
            }
            // Without an advance, the allotment is read back (queryAction 2) and then updated
            // (queryAction 3). The key is removed before each re-add because Hashtable.Add throws
            // on a key that is already present.
            if (insertheader_setting > 0 && !cbAdvance.Checked)
            {
                hsparam.Remove("@queryAction");
                hsparam.Add("@queryAction", "2");
                DataSet dsAllotAmt = d2.select_method("USP_RECEIPT_SAVE", hsparam, "sp");
                if (dsAllotAmt.Tables.Count > 0 && dsAllotAmt.Tables[0].Rows.Count > 0)
                {
                    double TotalAmt = 0;
                    double PaidAmt = 0;
                    double BalAmt = 0;
                    // Only the first row is used. When TotalAmount is zero or less, nothing is
                    // updated and flag keeps the value set by the save step.
                    TotalAmt = Convert.ToDouble(dsAllotAmt.Tables[0].Rows[0]["TotalAmount"]);
                    if (TotalAmt > 0)
                    {
                        PaidAmt = Convert.ToDouble(dsAllotAmt.Tables[0].Rows[0]["PaidAmount"]);
                        BalAmt = Convert.ToDouble(dsAllotAmt.Tables[0].Rows[0]["BalAmount"]);
                        // The balance is recomputed as total minus paid, so the BalAmount column
                        // value read just above is replaced.
                        BalAmt = TotalAmt - PaidAmt;
                        hsparam.Remove("@queryAction");
                        hsparam.Add("@queryAction", "3");
                        // Worked example: TotalAmount 5000 and PaidAmount 2000 give BalAmt 3000.
                        // Paying 1000 with exgridamt 0 sends UpdateAmt 1000 and AlotBalAmt 2000.
                        double UpdateAmt = paidAmt + exgridamt;
                        hsparam.Add("@UpdateAmt", UpdateAmt);
                        double balAmt = BalAmt - (paidAmt + exgridamt);
                        hsparam.Add("@AlotBalAmt", balAmt);
                        hsparam.Add("@ScholarAmt", schlamt);
                        d2.update_method_with_parameter("USP_RECEIPT_SAVE", hsparam, "sp");
                        flag = true;
                    }
                }
            }
        }
        catch
        {
            // Any exception, including one after a successful save, makes the method report
            // failure.
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Reads the schoolorcollege setting for the current usercode. Returns 0 when the value is
    /// missing or does not parse as a number.
    /// </summary>
    private double checkSchoolSetting()
    {
        double schoolORclg = 0;
        double.TryParse(Convert.ToString(d2.GetFunction("select  value from Master_Settings where settings='schoolorcollege' and usercode='" + usercode + "'")), out schoolORclg);
        return schoolORclg;
    }

    /// <summary>
    /// Ticks every group-header item and the select-all box, then labels the summary box by the
    /// header mode with the item count, for example "Header(5)" when mode 1 has five items. An
    /// index other than 0 to 2 leaves the text as it was.
    /// </summary>
    protected void selectheader()
    {
        for (int i = 0; i < cbl_grpheader.Items.Count; i++)
        {
            cbl_grpheader.Items[i].Selected = true;
        }
        cb_selectHeadAll.Checked = true;
        if (rbl_headerselect.SelectedIndex == 0)
        {
            txt_grpheader.Text = "Group Header(" + cbl_grpheader.Items.Count + ")";
        }
        else if (rbl_headerselect.SelectedIndex == 1)
        {
            txt_grpheader.Text = "Header(" + cbl_grpheader.Items.Count + ")";
        }
        else if (rbl_headerselect.SelectedIndex == 2)
        {
            txt_grpheader.Text = "Ledger(" + cbl_grpheader.Items.Count + ")";
        }
    }

    /// <summary>
    /// Sums total minus paid over every allotment row of the applicant, counting nulls as 0. This
    /// runs only when BalanceType is 1; otherwise, or when the result does not parse, the balance
    /// is 0.
    /// </summary>
    private double retBalance(string appNo)
    {
        double currLodBal = 0;
        if (BalanceType == 1)
        {
            double.TryParse(d2.GetFunction(" select sum(isnull(totalAmount,0)-isnull(paidAmount,0)) as BalanceAmt from ft_feeallot where app_no =" + appNo), out currLodBal);
        }
        return currLodBal;
    }

    /// <summary>
    /// Closes the Div4 confirmation panel without saving.
    /// </summary>
    protected void btn_surenoRcpt_Click(object sender, EventArgs e)
    {
        Div4.Visible = false;
    }

    /// <summary>
    /// Validates the page before payment. With multiple receipts ticked, it opens Div4 straight
    /// away and skips the amount and ledger checks. Otherwise it needs a non-zero amount and at
    /// least one ticked ledger. It then either opens the multi-mode popup or the Div4 confirmation.
    /// </summary>
    protected void btn_save_Click(object sender, EventArgs e)
    {
        divSchemeSettings.Attributes.Add("Style", "display:none;");
        imgAlert.Attributes.Add("Style", " display:none;");
        if (chl_MulRcpt.Checked == true)
        {
            Div4.Visible = true;
            divRecptRpt.Attributes.Add("Style", "display:none;");
        }
        else
        {
            // These three totals are never set before the check below, so only Txt_amt can satisfy
            // it.
            double pageamt1 = 0;
            double pageamt2 = 0;
            double pageamt3 = 0;
            bool valiSave = false;
            // valiSave becomes true if any grid row has its cb_selectLedger box ticked.
            foreach (GridViewRow row in grid_Details.Rows)
            {
                CheckBox checkLedger = (CheckBox)row.FindControl("cb_selectLedger");
                if (checkLedger.Checked == true)
                {
                    valiSave = true;
                }
            }
            // The amount is compared as text, so only "", "0" and "0.00" count as empty; for
            // example "0.0" passes this check.
            if ((Txt_amt.Text != "" && Txt_amt.Text != "0" && Txt_amt.Text != "0.00") || (pageamt1 > 0 || pageamt2 > 0 || pageamt3 > 0))
            {
                if (valiSave == true)
                {
                    // Multi-mode payment opens the split-payment popup with cash as the first
                    // option. The bank and card rows start hidden, and the bank names and card
                    // types are loaded fresh.
                    if (chk_rcptMulmode.Checked == true)
                    {
                        divRecptRpt.Attributes.Add("Style", " height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 15%;left: 0px;display:block;");
                        lbl_mdamt.Text = "Total Amount Rs." + Txt_amt.Text + " /-";
                        rblCashChkDd.SelectedIndex = 0;
                        trBankDetailsmd.Attributes.Add("Style", "display:none");
                        trCardDetailsmd.Attributes.Add("Style", "display:none");
                        // Two queries in one batch: result set 0 gives bank names and result set 1
                        // gives card types, both for collegecode1.
                        string query1 = "select TextCode,TextVal  from textvaltable where TextCriteria = 'BName' and college_code='" + collegecode1 + "'; select TextCode,TextVal  from textvaltable where TextCriteria = 'cardT' and college_code='" + collegecode1 + "'";
                        ddlmdBankAdd.Items.Clear();
                        ddlCardTypeMd.Items.Clear();
                        DataSet dsmd = d2.select_method_wo_parameter(query1, "Text");
                        // Both result sets must be present before Tables[1] is read.
                        if (dsmd.Tables.Count > 1)
                        {
                            if (dsmd.Tables[0].Rows.Count > 0)
                            {
                                // Binding the whole DataSet uses its first table, which holds the
                                // bank names.
                                ddlmdBankAdd.DataSource = dsmd;
                                ddlmdBankAdd.DataTextField = "TextVal";
                                ddlmdBankAdd.DataValueField = "TextCode";
                                ddlmdBankAdd.DataBind();
                            }
                            if (dsmd.Tables[1].Rows.Count > 0)
                            {
                                ddlCardTypeMd.DataSource = dsmd.Tables[1];
                                ddlCardTypeMd.DataTextField = "TextVal";
                                ddlCardTypeMd.DataValueField = "TextCode";
                                ddlCardTypeMd.DataBind();
                            }
                        }
                        // "Select" is placed first and "Others" last even when no card types came
                        // back, so the list always has at least these two entries.
                        ddlCardTypeMd.Items.Insert(0, "Select");
                        ddlCardTypeMd.Items.Add("Others");
                        rblCashChkDd.SelectedIndex = 0;
                        txt_mdAddAmtpop.Text = "";
                        txt_mdBranchAdd.Text = ""; txt_mdChequeNoAdd.Text = "";
                        if (ddlmdBankAdd.Items.Count > 0)
                            ddlmdBankAdd.SelectedIndex = 0;
                        txtCardTypeMd.Text = "";
                        txtLast4NoMd.Text = "";
                        if (ddlCardTypeMd.Items.Count > 0)
                            ddlCardTypeMd.SelectedIndex = 0;
                        // Clears any payment rows left in the popup grid. The confirm and clear
                        // buttons stay hidden until rows exist.
                        gridMultimode.DataSource = null;
                        gridMultimode.DataBind();
                        btnyesrcpt.Visible = false;
                        btnCLearrcpt.Visible = false;
                    }
                    else
                    {
                        Div4.Visible = true;
                        divRecptRpt.Attributes.Add("Style", "display:none;");
                    }
                }
                else
                {
                    // The same alert covers both failures: no ticked ledger here, and no amount
                    // below.
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    lbl_alert.Text = "Please Enter Amount Or Select A Ledger";
                }
            }
            else
            {
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                lbl_alert.Text = "Please Enter Amount Or Select A Ledger";
            }
        }
    }

    /// <summary>
    /// Saves with the GeneralAndMCCChallan layout. On success, it shows contentDiv and registers a
    /// startup script that calls PrintDiv in the browser. Afterwards the amount box is cleared and
    /// the student grid reloaded, and errors there are ignored.
    /// </summary>
    private void challanPrint()
    {
        bool isPrint = false;
        bool savebool = false;
        GeneralAndMCCChallan GeneralAndMCCChal = new GeneralAndMCCChallan();
        savebool = challanSave(GeneralAndMCCChal);

        // isPrint is never set to true, so this always hides imgAlert.
        imgAlert.Visible = isPrint;
        #region for new pdf
        if (savebool)
        {
            contentDiv.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", "PrintDiv();", true);
        }
        #endregion
        try
        {

            Txt_amt.Text = "";
            loadGridStudent();
        }
        catch { }
    }

    /// <summary>
    /// Returns true only when the ShowLedgerwiseFeesinChallan setting for this user and college
    /// trims to exactly "1".
    /// </summary>
    private bool showLedgerFees()
    {
        bool showLedgerFees = false;
        string qur = "select LinkValue from New_InsSettings where LinkName='ShowLedgerwiseFeesinChallan' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "'";
        if (d2.GetFunction(qur).Trim() == "1")
        {
            showLedgerFees = true;
        }
        return showLedgerFees;
    }

    /// <summary>
    /// Same flow as challanPrint with the GeneralAndNECChallan layout. contentDiv's HTML is emptied
    /// first so earlier challan markup is not shown again.
    /// </summary>
    private void challanPrintNew()
    {
        bool isPrint = false;
        bool savebool = false;
        contentDiv.InnerHtml = string.Empty;
        GeneralAndNECChallan GeneralAndNECChal = new GeneralAndNECChallan();
        savebool = challanSave(GeneralAndNECChal);

        imgAlert.Visible = isPrint;
        #region for new pdf
        if (savebool)
        {
            contentDiv.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", "PrintDiv();", true);
        }
        #endregion
        try
        {

            Txt_amt.Text = "";
            loadGridStudent();
        }
        catch { }
    }

    /// <summary>
    /// Same flow with the NewCollegeChallan layout, also emptying contentDiv before the save.
    /// </summary>
    private void challanPrintNewCollege()
    {
        bool isPrint = false;
        bool savebool = false;
        contentDiv.InnerHtml = string.Empty;
        NewCollegeChallan NewCollegeChal = new NewCollegeChallan();
        savebool = challanSave(NewCollegeChal);

        imgAlert.Visible = isPrint;
        #region for new pdf
        if (savebool)
        {
            contentDiv.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", "PrintDiv();", true);
        }
        #endregion
        try
        {

            Txt_amt.Text = "";
            loadGridStudent();
        }
        catch { }
    }

    /// <summary>
    /// Same flow with the UITChallan layout. contentDiv is not emptied here, unlike in the NEC and
    /// new-college variants.
    /// </summary>
    private void challanPrintUIT()
    {
        bool isPrint = false;
        bool savebool = false;
        UITChallan UITClllan = new UITChallan();
        savebool = challanSave(UITClllan);

        imgAlert.Visible = isPrint;
        #region for new pdf
        if (savebool)
        {
            contentDiv.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", "PrintDiv();", true);
        }
        #endregion
        try
        {

            Txt_amt.Text = "";
            loadGridStudent();
        }
        catch { }
    }

    #region studentstaff

    /// <summary>
    /// Looks up a staff member by the typed code within collegecode1. It fills name and department,
    /// points the photo at the staff photo handler, and loads terms, history and the staff dues
    /// grid. An empty code clears the payer instead. Single quotes in the code are doubled before
    /// the code is placed in the query.
    /// </summary>
    protected void txtroll_staff_Changed(object sender, EventArgs e)
    {
        // The print button stays hidden until a new save makes it relevant.
        btn_print.Visible = false;
        string stroll = Convert.ToString(txtroll_staff.Text.Trim());
        img_stud.ImageUrl = "";
        img_stud.Visible = false;
        if (stroll != "")
        {
            string staffname = string.Empty;
            string staffdept = string.Empty;
            string sql = " select appl_id ,h.dept_name,h.dept_code,s.staff_name,s.staff_code  from staffmaster s,staff_appl_master a,hrdept_master h where s.appl_no =a.appl_no and a.dept_code =h.dept_code and s.staff_code ='" + stroll.Replace("'", "''") + "' and s.college_Code=" + collegecode1 + " ";
            ds.Clear();
            ds = d2.select_method_wo_parameter(sql, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // When several rows match, the name and department of the last row win. When none
                // match, both boxes are filled with empty strings.
                for (int dsrowsnames = 0; dsrowsnames < ds.Tables[0].Rows.Count; dsrowsnames++)
                {
                    staffname = Convert.ToString(ds.Tables[0].Rows[dsrowsnames]["staff_name"]);
                    staffdept = Convert.ToString(ds.Tables[0].Rows[dsrowsnames]["dept_name"]);
                }
            }
            txtname_staff.Text = staffname;
            txtDept_staff.Text = staffdept;
            img_stud.ImageUrl = "~/Handler/ghStaffFoto.ashx?QSstaff_id=" + stroll;
            img_stud.Visible = true;
            // An empty degree code is passed, so the term list is not narrowed by degree.
            string deg_code = string.Empty;
            LoadYearSemester(deg_code);
            studHistroy();
            btn_History.Visible = true;
            loadGridStaff();
            divSchemeSettings.Attributes.Add("Style", "display:none;");
            // The scheme settings link and panel are hidden for staff payers.
            lnkOpenSchemeSettings.Visible = false;
        }
        else
        {
            clearPayer(cbSem_staff, cblSem_staff, txtSem_staff, txtroll_staff, txtname_staff, txtDept_staff);
        }
    }

    /// <summary>
    /// an emptied payer number: no dues, the payer's boxes and terms cleared
    /// </summary>
    private void clearPayer(CheckBox cbSem, CheckBoxList cblSem, TextBox txtSem, params TextBox[] payer)
    {
        lnkOpenSchemeSettings.Visible = false;
        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";
        Txt_amt.Text = "0";
        img_stud.Visible = false;
        lblstaticrollno.Text = "";
        foreach (TextBox box in payer)
        {
            box.Text = "";
        }
        grid_Details.DataSource = null;
        grid_Details.DataBind();
        divgrid.Visible = false;
        cbSem.Checked = false;
        cblSem.Items.Clear();
        txtSem.Text = "";
    }

    /// <summary>
    /// Takes an autocomplete value such as "Name-S01", pulls the staff code after the last hyphen,
    /// and reruns the code lookup. An emptied name clears the payer boxes and term selection much
    /// like clearPayer, but leaves Txt_amt, divgrid and the scheme link untouched.
    /// </summary>
    protected void txtname_staff_Changed(object sender, EventArgs e)
    {
        if (txtname_staff.Text.Trim() != "")
        {
            string regno = Convert.ToString(txtname_staff.Text);
            if (regno != "")
            {
                try
                {
                    // For "A-B-S01" the split has 3 parts and index 2 gives "S01". With no hyphen
                    // the split has 1 part, index 1 throws, and the catch leaves the code empty,
                    // so the lookup then clears the payer.
                    regno = regno.Split('-')[Math.Max(1, regno.Split('-').Length - 1)];
                }
                catch
                {
                    regno = "";
                }
            }
            txtroll_staff.Text = regno;
            txtroll_staff_Changed(sender, e);

        }
        else
        {
            txt_totamt.Text = "0";
            txt_paidamt.Text = "0";
            txt_balamt.Text = "0";
            img_stud.Visible = false;
            lblstaticrollno.Text = "";
            txtroll_staff.Text = "";
            txtname_staff.Text = "";
            txtDept_staff.Text = "";
            grid_Details.DataSource = null;
            grid_Details.DataBind();
            cbSem_staff.Checked = false;
            cblSem_staff.Items.Clear();
            txtSem_staff.Text = "";
            img_stud.Visible = false;
        }
    }

    protected void cbSem_staff_CheckedChanged(object sender, EventArgs e)
    {
        // Applies the select-all box to every term item and refreshes the summary text, using
        // "Semester/Year" as its label.
        CallCheckBoxChangedEvent(cblSem_staff, cbSem_staff, txtSem_staff, "Semester/Year");
    }

    protected void cblSem_staff_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the select-all box and summary text in step after a single term item changes.
        CallCheckBoxListChangedEvent(cblSem_staff, cbSem_staff, txtSem_staff, "Semester/Year");
    }

    protected void ddlSem_staff_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the staff dues grid for the newly chosen term.
        loadGridStaff();
    }

    /// <summary>
    /// Page method for the staff-code autocomplete. It returns up to 100 codes of staff whose
    /// resign value is not 1, starting with the typed prefix, in code order, for the college in
    /// collegecodestat. On any exception it returns the list as it stood, which is empty if the
    /// call failed.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetStaffno(string prefixText)
    {
        List<string> staffno = new List<string>();
        try
        {
            string query = "";
            WebService ws = new WebService();
            query = " select top 100 staff_code from staffmaster where resign<>1 and staff_code like '" + Convert.ToString(prefixText).Replace("'", "''") + "%' and college_code=" + collegecodestat + " order by staff_code asc"; 
            staffno = ws.Getname(query);
            return staffno;
        }
        catch
        {
            return staffno;
        }
    }

    /// <summary>
    /// Page method for the staff-name autocomplete. It returns up to 100 "name-code" strings in
    /// name order, which txtname_staff_Changed later splits on the hyphen to recover the code.
    /// Errors are swallowed and the list built so far is returned.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public static List<string> GetStaffName(string prefixText)
    {

        WebService ws = new WebService();
        string query = "";

        // Quotes in the prefix are doubled, and the trailing % makes the match a starts-with
        // search.
        query = " select top 100 staff_name+'-'+staff_code from staffmaster where resign<>1 and staff_name like '" + Convert.ToString(prefixText).Replace("'", "''") + "%' and college_code=" + collegecodestat + "  order by staff_name asc";
        DataSet dsstaffname = new DataSet();
        List<string> staffname = new List<string>();
        try
        {
            staffname = ws.Getname(query);
        }
        catch
        {

        }
        return staffname;
    }
    #endregion
}
