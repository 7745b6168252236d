/*
 * Runs the student-picking popup for fee receipts. btn_roll_Click resets and opens the popup.
 * Fpspread1_Command ticks or clears every row when the select-all cell is clicked.
 * btn_studOK_Click reads the grid's choice back after SaveChanges has copied the posted checkbox
 * states into the cells. When rdo_receipt and chl_MulRcpt are both checked, the ticked rows
 * (application numbers in the Tag of column 0) are counted and lookupAmount sums their outstanding
 * amount; otherwise the clicked row's number goes into txt_rollno and txt_rollno_Changed runs. Row
 * 0 of the grid is the select-all row, so every row loop starts at 1.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Data.SqlClient;


public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region lookupAmount
    private void lookupAmount()
    {


        // The reset comes first, so the box shows 0.00 when single mode skips the sum, when
        // nothing is ticked, or when the query fails.
        txtMultTotal.Text = "0.00";
        // Only multiple-receipt mode sums across students; in any other mode the total stays 0.00.
        if (rdo_receipt.Checked == true && chl_MulRcpt.Checked == true)
        {
            try
            {
                double Total = 0;
                System.Text.StringBuilder AppNoList = new System.Text.StringBuilder();
                // The loop starts at 1 because row 0 holds the select-all checkbox that
                // Fpspread1_Command handles.
                for (int i = 1; i < Fpspread1.Sheets[0].RowCount; i++)
                {
                    // Column 1 holds the row's checkbox as 1 or 0. Convert.ToInt32 of a null Value
                    // gives 0, so a row whose checkbox was never set counts as unticked.
                    int actCheck = Convert.ToInt32(Fpspread1.Sheets[0].Cells[i, 1].Value);
                    if (actCheck == 1)
                    {
                        string appno = Convert.ToString(Fpspread1.Sheets[0].Cells[i, 0].Tag);
                        // Builds a comma list of application numbers without quotes; for example,
                        // rows tagged 101 and 205 give 101,205, which is spliced into the IN
                        // clauses below.
                        if (AppNoList.Length == 0)
                        {
                            AppNoList.Append(appno);
                        }
                        else
                        {
                            AppNoList.Append("," + appno);
                        }

                    }
                }
                // With no fee categories loaded in ddl_semrcpt, the query filters on category 0.
                string feecategory = ddl_semrcpt.Items.Count > 0 ? ddl_semrcpt.SelectedValue : "0";
                // With nothing ticked, no query runs and Total stays 0.
                if (AppNoList.Length > 0)
                {
                    // headerfk starts as the selected values of cbl_grpheader; header mode 0 below
                    // replaces it with the selected texts.
                    string headerfk = GetSelectedItemsValue(cbl_grpheader);
                    Hashtable hat = new Hashtable();
                    hat.Add("@feecategory", feecategory);
                    string stream = "";
                    // The stream filter and its @stream parameter are added only when ddl_strm is
                    // enabled and has items.
                    if (ddl_strm.Enabled == true && ddl_strm.Items.Count > 0)
                    {
                        hat.Add("@stream", ddl_strm.SelectedValue);
                        stream = "  and s.stream in(@stream) ";
                    }
                    // Outstanding amount per row is TotalAmount minus (paidamount plus chltaken),
                    // with nulls taken as 0, summed over fee rows joined to their group-header
                    // settings. For example, rows 5000-(2000+1000) and 3000-(3000+0) sum to 2000.
                    string totalquery = " select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) from FT_FeeAllot f,FS_ChlGroupHeaderSettings s " +
                    " where  f.HeaderFK =s.HeaderFK and f.app_no in (" + AppNoList + ") and f.FeeCategory in (@feecategory) " + stream + "";

                    // With cb_selcthd ticked, rbl_headerselect narrows the sum. Mode 0 filters the
                    // joined query by group-header name. Modes 1 and 2 replace it with a query on
                    // FT_FeeAllot alone, filtered by HeaderFK or LedgerFK values, so the stream
                    // filter no longer applies even though @stream stays in hat.
                    if (cb_selcthd.Checked == true)
                    {
                        if (rbl_headerselect.SelectedIndex == 0)
                        {
                            headerfk = GetSelectedItemsText(cbl_grpheader);
                            totalquery = totalquery + "  and s.ChlGroupHeader in('" + headerfk + "')";
                        }
                        else if (rbl_headerselect.SelectedIndex == 1)
                        {
                            totalquery = "select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) as Total from FT_FeeAllot f " +
                                              " where  App_No in (" + AppNoList + ") and FeeCategory in (@feecategory) and HeaderFK in (" + headerfk + ") ";
                        }
                        else if (rbl_headerselect.SelectedIndex == 2)
                        {
                            totalquery = "select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) as Total from FT_FeeAllot f " +
                                               " where  App_No in (" + AppNoList + ") and FeeCategory in (@feecategory) and LedgerFK in (" + headerfk + ")";
                        }
                    }
                    // If the returned text is empty or not a number, TryParse sets Total to 0.
                    double.TryParse(d2.GetFunction(totalquery, hat), out Total);
                }
                // Total is written without formatting, so 2000 shows as 2000, not 2000.00.
                txtMultTotal.Text = Total.ToString();

            }
            catch (Exception ex)
            {
                // Because the reset at the top ran first, a failure leaves 0.00 in the box.
                d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            }
        }
    }
    #endregion
    #region lookupAmountIndividual
    /// <summary>
    /// Computes the same outstanding sum as lookupAmount, but only for the application numbers in
    /// AppNo, and returns it instead of writing it. The stream comes from studentCollType(AppNo,
    /// false) rather than ddl_strm, and any exception returns 0, so a failure looks the same as
    /// nothing owed.
    /// </summary>
    private double lookupAmountIndividual(string AppNo)
    {

        double Total = 0;
        try
        {
            string feecategory = ddl_semrcpt.Items.Count > 0 ? ddl_semrcpt.SelectedValue : "0";
            string headerfk = GetSelectedItemsValue(cbl_grpheader);
            Hashtable hat = new Hashtable();
            hat.Add("@feecategory", feecategory);
            // A non-empty stream becomes the @stream parameter, and the stream variable is then
            // reused for the SQL fragment.
            string stream = studentCollType(AppNo, false);
            if (stream != string.Empty)
            {
                hat.Add("@stream", stream);
                stream = "  and s.stream in(@stream) ";
            }
            string totalquery = " select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) from FT_FeeAllot f,FS_ChlGroupHeaderSettings s " +
                " where  f.HeaderFK =s.HeaderFK and f.app_no in (" + AppNo + ") and f.FeeCategory in (@feecategory) " + stream + "";

            if (cb_selcthd.Checked == true)
            {
                if (rbl_headerselect.SelectedIndex == 0)
                {
                    headerfk = GetSelectedItemsText(cbl_grpheader);
                    totalquery = totalquery + "  and s.ChlGroupHeader in('" + headerfk + "')";
                }
                else if (rbl_headerselect.SelectedIndex == 1)
                {
                    // Modes 1 and 2 here also join applyn, Degree and course on the application
                    // number. Only FT_FeeAllot columns are filtered, and the stream filter is
                    // dropped as in lookupAmount.
                    totalquery = "select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) as Total from FT_FeeAllot f,applyn a,Degree d,course c where f.App_No=a.app_no and a.degree_code=d.degree_code and c.course_id=d.course_id and f.App_No in (" + AppNo + ") and FeeCategory in (@feecategory) and HeaderFK in (" + headerfk + ") ";
                }
                else if (rbl_headerselect.SelectedIndex == 2)
                {
                    totalquery = "select SUM(isnull(TotalAmount,0)-(isnull(paidamount,0)+isnull(chltaken,0))) as Total from FT_FeeAllot f,applyn a,Degree d,course c where f.App_No=a.app_no and a.degree_code=d.degree_code and c.course_id=d.course_id and f.App_No in (" + AppNo + ") and FeeCategory in (@feecategory) and LedgerFK in (" + headerfk + ")";
                }
            }
            double.TryParse(d2.GetFunction(totalquery, hat), out Total);
        }
        catch
        {
            Total = 0;
        }
        return Total;
    }
    #endregion
    #region btn_roll_Click
    /// <summary>
    /// Opens the search popup in a fresh state. All three paid-status boxes are ticked and the
    /// first-graduate box is cleared. The type, batch, degree, branch and section lists are rebound
    /// and the roll box is cleared. The grid and its OK and exit buttons stay hidden.
    /// </summary>
    protected void btn_roll_Click(object sender, EventArgs e)
    {
        // trFuParNot is shown only in multiple-receipt mode.
        trFuParNot.Visible = false;
        if (rdo_receipt.Checked == true && chl_MulRcpt.Checked == true)
        {
            trFuParNot.Visible = true;
        }
        cbPpaid.Checked = true;
        cbFpaid.Checked = true;
        cbNpaid.Checked = true;
        cbFirstGrad.Checked = false;
        popwindow.Visible = true;
        bindType();
        bindbatch1();
        binddegree2();
        bindbranch1();
        bindsec2();
        txt_rollno3.Text = "";
        btn_studOK.Visible = false;
        btn_exitstud.Visible = false;
        Fpspread1.Visible = false;
        lbl_errormsg.Visible = false;
    }
    #endregion
    #region btn_studOK_Click
    protected void btn_studOK_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears the total and hides save and print first; the branches below show them again
            // only when students are actually chosen.
            txtMultTotal.Text = "0.00";
            btn_save.Visible = false;
            btn_print.Visible = false;
            // A per-user setting may list other colleges; an empty or 0 value falls back to
            // collegecode1.
            string mulcolUsercode = "select LinkValue from New_InsSettings where LinkName='MultipleCollegeUserRights' and user_code ='"+usercode+"' and college_code ='"+collegecode1+"' ";
            string libVal = Convert.ToString(d2.GetFunction(mulcolUsercode)).Trim();
            if (libVal == "" || libVal == "0") { libVal = collegecode1; }
            // DisplayNumberForSmartCd decides which number stands for the student when rbl_rollno
            // is 4. If the returned text is not an integer, Convert.ToInt32 throws and the catch
            // ends the click with the popup still open.
            int DisSmartCard = Convert.ToInt32(d2.GetFunction("select LinkValue from New_InsSettings where LinkName='DisplayNumberForSmartCd' and user_code ='" + usercode + "' and college_code  in (" + collegecode1 + ")").Trim());
            if (Fpspread1.Sheets[0].RowCount > 0)
            {
                // Copies the posted checkbox states into the cells' Value so the loops below read
                // what the user ticked.
                Fpspread1.SaveChanges();
                string rollno = "";
                string admitNo = "";
                string studname = "";
                string AppNumber = string.Empty;
                string smartcode = string.Empty;
                string actrow = Fpspread1.Sheets[0].ActiveRow.ToString();
                string actcol = Fpspread1.Sheets[0].ActiveColumn.ToString();
                // Multiple mode counts the ticked rows and sums their amount; otherwise the
                // active, last clicked, cell picks one student.
                if (rdo_receipt.Checked == true && chl_MulRcpt.Checked == true)
                {
                    int appCount = 0;
                    for (int i = 1; i < Fpspread1.Sheets[0].RowCount; i++)
                    {
                        int actCheck = Convert.ToInt32(Fpspread1.Sheets[0].Cells[i, 1].Value);
                        if (actCheck == 1)
                        {
                            appCount = appCount + 1;
                        }
                    }

                    if (rdo_receipt.Checked == true && chl_MulRcpt.Checked == true)
                    {
                        btn_save.Visible = true;
                        btn_print.Visible = false;
                        txt_tostudentsrcpt.Text = appCount.ToString();
                        lookupAmount();
                    }
                    else
                    {
                        btn_save.Visible = false;
                        btn_print.Visible = true;
                        txt_totnoofstudents.Text = appCount.ToString();
                    }
                    popwindow.Visible = false;
                    // With nothing ticked, the popup still closes but neither button is offered.
                    if (appCount == 0)
                    {
                        btn_save.Visible = false;
                        btn_print.Visible = false;
                    }
                }
                else
                {
                    // ActiveRow and ActiveColumn are -1 when no cell was clicked. Then no fields
                    // are read, and an empty roll number is still sent to txt_rollno and
                    // txt_rollno_Changed.
                    if (actrow != "" && actcol != "" && actrow != "-1" && actcol != "-1")
                    {
                        btn_print.Visible = true;
                        btn_save.Visible = true;

                        // Columns read here: 2 is the admission number, 3 the roll number, 4 the
                        // register number, 5 the smart card number, 6 the name, and 7 the degree,
                        // with the application number in its Tag.
                        rollno = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 3].Text);
                        admitNo = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 2].Text);
                        string degree = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 7].Text);
                        AppNumber = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 7].Tag);
                        studname = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 6].Text);
                        string regno = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 4].Text);
                        smartcode = Convert.ToString(Fpspread1.Sheets[0].Cells[Convert.ToInt32(actrow), 5].Text);
                        // The rbl_rollno value picks the number sent on: 0 keeps the roll number,
                        // 1 takes the register number, 2 the admission number, and any unlisted
                        // value also the admission number. For 4, DisSmartCard decides: 0 gives
                        // the roll number, 1 the register number, 2 or 3 the admission number, and
                        // other values keep the roll number. For example, 4 with DisSmartCard 1
                        // puts the register number in txt_rollno and the smart card number in
                        // txt_Smartno.
                        if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 0)
                        {
                            if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                                rollno = regno;
                            else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                                rollno = admitNo;
                            else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                            {
                                txt_Smartno.Text = smartcode;
                                switch (DisSmartCard)
                                {
                                    case 0:
                                        rollno = rollno;
                                        break;
                                    case 1:
                                        rollno = regno;
                                        break;
                                    case 2:
                                    case 3:
                                        rollno = admitNo;
                                        break;
                                }

                            }
                            else
                                rollno = admitNo;
                        }
                    }
                    // Clearing the active cell and saving means the next OK click, without a new
                    // cell click, finds -1 and picks no student.
                    Fpspread1.Sheets[0].ActiveRow = -1;
                    Fpspread1.Sheets[0].ActiveColumn = -1;
                    Fpspread1.SaveChanges();
                    if (rdo_receipt.Checked == true)
                    {
                        txt_rollno.Text = Convert.ToString(rollno);
                        // txt_rollno_Changed is called directly so the student's details load as
                        // if the box had been edited.
                        txt_rollno_Changed(sender, e);

                    }
                    else
                    {
                        txt_rollno.Text = Convert.ToString(rollno);
                        txt_rollno_Changed(sender, e);
                    }
                    // Keeps the application number from the Tag of column 7; it is empty when no
                    // row was active.
                    Session["degreecodenew"] = Convert.ToString(AppNumber);
                    popwindow.Visible = false;

                }
            }
        }
        catch (Exception ex)
        {
            // A failure before popwindow is hidden leaves the popup open, with save and print
            // already hidden.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    #endregion
    #region btn_exitstud_Click
    protected void btn_exitstud_Click(object sender, EventArgs e)
    {
        // Closing the popup also sets rdo_receipt back to checked.
        popwindow.Visible = false;
        rdo_receipt.Checked = true;
    }
    #endregion
    #region Fpspread1_Command
    /// <summary>
    /// A click on row 0, column 1 (the select-all cell) sets every student row opposite to that
    /// cell's current value: 0 ticks all rows and 1 clears them. Any other value, or a click on
    /// another cell, changes nothing.
    /// </summary>
    protected void Fpspread1_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        try
        {
            string activerow = Fpspread1.Sheets[0].ActiveRow.ToString();
            string activecol = Fpspread1.Sheets[0].ActiveColumn.ToString();
            // The RowCount check guards the read of Cells[0, 1] on an empty grid.
            if (activerow.Trim() == "0" && activecol.Trim() == "1" && Fpspread1.Sheets[0].RowCount > 0)
            {
                int actselstudents = Convert.ToInt32(Fpspread1.Sheets[0].Cells[0, 1].Value);
                if (actselstudents == 0)
                {
                    for (int k = 1; k < Fpspread1.Sheets[0].RowCount; k++)
                    {
                        Fpspread1.Sheets[0].Cells[k, 1].Value = 1;
                    }
                }
                if (actselstudents == 1)
                {
                    for (int k = 1; k < Fpspread1.Sheets[0].RowCount; k++)
                    {
                        Fpspread1.Sheets[0].Cells[k, 1].Value = 0;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    #endregion
}
