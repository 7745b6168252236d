/*
 * Looks up the person a fee receipt is being made for and fills the page's fields from the
 * database. A receipt can be for a student, staff member, vendor or other payer. The radio-list
 * handlers reset every payer panel, then set personmode or chosedmode and the input placeholders.
 * The student number, smart card, mobile and name boxes all end by putting an identifier in
 * txt_rollno and calling textRoll. textRoll picks its query from the rbl_rollno value, copies the
 * matching row into the page, and then reloads history, header and ledger data. Shared state such
 * as collegecode1, usercode, schemeadmission and linkvalue flows between these methods, and
 * LoadYearSemester binds the fee category lists that the semester selection in textRoll depends
 * on.
 */
#region Using
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FarPoint.Web.Spread;
using System.Data.SqlClient;
using System.Data.OleDb;
using Gios.Pdf;
#endregion
/// <summary>
///Description of ChallanReceipt
///</summary>
public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Fields
    /// <summary>
    /// Clears cbl_sem and fills it with the student's Term 1 to Term 4 fee categories. Only the
    /// categories whose month code matches the current term period are kept, and all of them are
    /// checked. If the student has no such rows, cbl_sem stays empty.
    /// </summary>
    protected void getmicelTerm(string appNo, string collegecode1)
    {
        cbl_sem.Items.Clear();
        // isnull turns a missing month code into '0'. getTermMonthCode never returns 0, so those
        // rows are always dropped by the filter below.
        string selQ = "  select distinct r.college_code,textcode,textval,r.degree_code,isnull(monthcode,'0')as monthcode ,MonthYear from Fee_degree_match fd,registration r,textvaltable t  where fd.college_code=r.college_code  and r.degree_code=fd.degree_code and t.textcriteria='FEECA' and t.college_code=r.college_code  and fd.feecategory=t.textcode  and r.college_code='" + collegecode1 + "' and r.App_No ='" + appNo + "' and( t.textval like 'Term 1%' or t.textval like 'Term 2%' or t.textval like 'Term 3%' or t.textval like 'Term 4%')";
        DataSet ds = d2.select_method_wo_parameter(selQ, "Text");//month code
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            int mon = 0, year = 0;
            // Only the current calendar month decides which term is kept.
            int.TryParse(Convert.ToString(DateTime.Now.Month), out mon);
            int.TryParse(Convert.ToString(DateTime.Now.Year), out year);
            // The course type is looked up from the first row's degree code only. Every row comes
            // from the same registration, so they share a degree.
            string degcode1 = Convert.ToString(ds.Tables[0].Rows[0]["degree_code"]);
            string sqlqq = " select distinct type from degree d,course c,department dt where d.course_id=c.course_id and d.dept_code=dt.dept_code and d.college_code='" + collegecode1 + "' and degree_code='" + degcode1 + "'";
            string type = d2.GetFunction(sqlqq);
            // Worked example: in March, a "matric" type gives 2 and any other type gives 1. Rows
            // whose monthcode equals that value survive the filter.
            string mon1 = Convert.ToString(getTermMonthCode(mon, type));
            // The filter is set on DefaultView, so dv1 below iterates only the matching rows, not
            // the whole table.
            ds.Tables[0].DefaultView.RowFilter = "monthcode='" + mon1 + "'";
            DataView dv1 = ds.Tables[0].DefaultView;
            for (int i = 0; i < dv1.Count; i++)
            {
                int mon11 = 0, year1 = 0;
                int.TryParse(Convert.ToString(dv1[i]["monthcode"]), out mon11);
                int.TryParse(Convert.ToString(dv1[i]["MonthYear"]), out year1);
                // Each list item shows the term name and carries the fee category code as its
                // value.
                cbl_sem.Items.Add(new ListItem(Convert.ToString(dv1[i]["textval"]), Convert.ToString(dv1[i]["textcode"])));
            }
            if (cbl_sem.Items.Count > 0)
            {
                for (int i = 0; i < cbl_sem.Items.Count; i++)
                {
                    cbl_sem.Items[i].Selected = true;
                }
            }
        }
    }
    /// <summary>
    /// Maps a calendar month (1 to 12) to the month code that starts its term period. For "matric"
    /// types: June to September gives 6, October to January gives 10, and February to May gives 2.
    /// For every other type the periods are calendar quarters starting at 4, 7, 10 and 1.
    /// </summary>
    protected int getTermMonthCode(int curMonth, string type)
    {
        int monthCode = 0;
        // The type is compared after trimming and lowercasing, so "Matric", " MATRIC " and
        // "matric" all take the matric schedule.
        if (type.Trim().ToLower() == "matric" || type.Trim().ToUpper() == "MATRIC")
        {
            switch (curMonth)
            {
                case 6: case 7: case 8: case 9:
                    monthCode = 6;//June
                    break;
                // January is grouped with October to December. So in January a matric student is
                // still placed in the term that began in October (code 10).
                case 1: case 10: case 11: case 12:
                    monthCode = 10;//Oct
                    break;
                case 2: case 3: case 4: case 5:
                    monthCode = 2;//Feb
                    break;
                // Reached only for a month outside 1 to 12. DateTime.Now.Month always falls in
                // that range.
                default:
                    monthCode = 6;
                    break;
            }
        }
        else
        {
            switch (curMonth)
            {
                case 4: case 5: case 6:
                    monthCode = 4;
                    break;
                case 7: case 8: case 9:
                    monthCode = 7;
                    break;
                case 10: case 11: case 12:
                    monthCode = 10;
                    break;
                case 1: case 2: case 3:
                    monthCode = 1;
                    break;
                // Same fallback for non-matric types: an out-of-range month is treated as the
                // April quarter.
                default:
                    monthCode = 4;
                    break;

            }
        }
        return monthCode;
    }
    /// <summary>
    /// Method for Page Change Event in radio button list of Roll no and Admit No
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rbl_rollnoNew_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Resets all four payer panels on every change of payer type, then shows only the selected
        // one. personmode becomes 0 for student, 1 for staff, 2 for vendor and 3 for anything
        // else. Any exception is swallowed, so a failure partway leaves the page partly reset.
        try
        {

            studentSelect.Visible = false;
            txt_rollno.Text = ("");
            // Calling the change handler after clearing the box runs textRoll's empty-input
            // branch. That branch zeroes the totals and clears the student grids, so no earlier
            // student's data remains.
            txt_rollno_Changed(sender, e);
            txtroll_staff.Text = ("");
            // Each payer's change handler is fired after its boxes are cleared, so fields that
            // depend on them are emptied too.
            txtroll_staff_Changed(sender, e);
            txtroll_vendor.Text = ("");
            txtname_vendor.Text = ("");
            txtroll_vendor_Changed(sender, e);
            txtroll_other.Text = ("");
            txtname_other.Text = "";
            txtAdd1_Other.Text = "";
            txtAdd2_Other.Text = "";
            txt_otherMobile.Text = "";
            txtroll_other_Changed(sender, e);
            // The semester box, receipt panels, fee-year controls and grid start hidden or
            // disabled. Only the student branch below turns the semester and fee-year parts back
            // on.
            txt_sem.Enabled = false;
            imgAlert.Attributes.Add("Style", "display:none;");
            rcptsngle.Visible = false;
            rcptSngleStaff.Visible = false;
            rcptSngleVendor.Visible = false;
            rcptSngleOthers.Visible = false;
            getCollectionamount();
            lblfyear.Visible = false;
            tdfyear.Visible = false;
            divgrid.Visible = false;
            // Index 0 is the only branch that shows the search button, the semester controls and
            // the financial-year row.
            if (rbl_rollnoNew.SelectedIndex == 0)
            {
                txt_rollno.Attributes.Add("placeholder", "Roll No");
                txt_sem.Enabled = true;
                studentSelect.Visible = true;
                personmode = 0;
                rcptsngle.Visible = true;
                tdsemadd.Visible = true;
                btnSearch.Visible = true;
                lnkOpenSchemeSettings.Visible = false;
                tdstudsem.Visible = true;
                lblfyear.Visible = true;
                tdfyear.Visible = true;
            }
            else if (rbl_rollnoNew.SelectedIndex == 1)
            {
                txt_rollno.Attributes.Add("placeholder", "Staff ID");
                personmode = 1;
                rcptSngleStaff.Visible = true;
                tdsemadd.Visible = false;
                btnSearch.Visible = false;
                lnkOpenSchemeSettings.Visible = false;
                tdstudsem.Visible = false;
                txtroll_staff.Text = string.Empty;
                txtname_staff.Text = string.Empty;
                txtDept_staff.Text = string.Empty;

            }
            else if (rbl_rollnoNew.SelectedIndex == 2)
            {
                txt_rollno.Attributes.Add("placeholder", "Vendor ID");
                personmode = 2;
                rcptSngleVendor.Visible = true;
                tdsemadd.Visible = false;
                btnSearch.Visible = false;
                lnkOpenSchemeSettings.Visible = false;
                tdstudsem.Visible = false;
            }
            else
            {
                txt_rollno.Attributes.Add("placeholder", "Others");
                personmode = 3;
                rcptSngleOthers.Visible = true;
                tdsemadd.Visible = false;
                btnSearch.Visible = false;
                lnkOpenSchemeSettings.Visible = false;
                tdstudsem.Visible = false;
            }
        }
        catch
        {

        }
    }
    /// <summary>
    /// Method for Page Change Event in radio button list of Roll no and Admit No
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rbl_rollno_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Switches the student identifier type. It clears all student fields, reloads the bank and
        // card lists, and produces a fresh receipt number. It then sets the placeholder, label and
        // chosedmode from the selected value. The smart card box is hidden first and shown again
        // only for value 4.
        txt_Smartno.Visible = false;
        txt_rollno.Visible = true;
        lblstaticrollno.Text = "";
        txt_rollno.Text = "";
        txt_Smartno.Text = "";
        Txt_amt.Text = "";
        txt_dept.Text = "";
        txtsec.Text = "";
        txt_SeatType.Text = "";
        txt_FatherName.Text = "";
        txt_name.Text = "";
        txt_sem.Text = "";


        bank();
        cardType();
        // These two are emptied before generateReceiptNo runs, so the new number is produced for a
        // fresh selection.
        accidRecpt = string.Empty;
        lastRecptNo = string.Empty;
        txt_rcptno.Text = generateReceiptNo();
        loadGridStudent();

        txt_return.Text = "";
        imgAlert.Attributes.Add("Style", "display:none;");
        img_stud.ImageUrl = "";
        img_stud.Visible = false;
        string query;
        string UserCollgNew;
        int DisSmartCard;
        query = "select LinkValue from New_InsSettings where LinkName='MultipleCollegeUserRights' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
        UserCollgNew = Convert.ToString(d2.GetFunction(query)).Trim();
        if (UserCollgNew == "" || UserCollgNew == "0")
        {
            UserCollgNew = collegecode1;
        }

        // DisSmartCard reads which identifier the smart card maps to. The setting must be numeric:
        // Convert.ToInt32 throws on other text, and this handler has no catch.
        DisSmartCard = Convert.ToInt32(d2.GetFunction("select LinkValue from New_InsSettings where LinkName='DisplayNumberForSmartCd' and user_code ='" + usercode + "' and college_code in(" + collegecode1 + ")").Trim());
        // Only values 0 to 4 are handled. Any other value leaves the placeholder, label and
        // chosedmode unchanged.
        switch (Convert.ToUInt32(rbl_rollno.SelectedItem.Value))
        {

            case 0:
                txt_rollno.Attributes.Add("placeholder", "Roll No");
                lbl_rollno3.Text = "Roll No";
                chosedmode = 0;
                break;
            case 1:
                txt_rollno.Attributes.Add("placeholder", "Reg No");
                lbl_rollno3.Text = "Reg No";
                chosedmode = 1;
                break;
            case 2:
                txt_rollno.Attributes.Add("placeholder", "Admin No");
                lbl_rollno3.Text = "Admin No";
                chosedmode = 2;
                break;
            case 3:
                txt_rollno.Attributes.Add("placeholder", "App No");
                lbl_rollno3.Text = "App No";
                chosedmode = 3;
                break;
            // For smart card mode, the smart card box is shown and the configured display number
            // then overrides the mode. For example, DisSmartCard 1 ends with the "Reg No" label
            // and chosedmode 1. A setting outside 0 to 3 leaves chosedmode at 4.
            case 4:
                {
                    txt_rollno.Attributes.Add("placeholder", "Smartcard No");
                    lbl_rollno3.Text = "SmartCard No";
                    chosedmode = 4;
                    txt_Smartno.Visible = true;
                    switch (DisSmartCard)
                    {
                        case 0:
                            txt_rollno.Attributes.Add("placeholder", "Roll No");
                            lbl_rollno3.Text = "Roll No";
                            chosedmode = 0;
                            break;
                        case 1:
                            txt_rollno.Attributes.Add("placeholder", "Reg No");
                            lbl_rollno3.Text = "Reg No";
                            chosedmode = 1;
                            break;

                        case 2:
                            txt_rollno.Attributes.Add("placeholder", "Admin No");
                            lbl_rollno3.Text = "Admin No";
                            chosedmode = 2;
                            break;

                        case 3:
                            txt_rollno.Attributes.Add("placeholder", "App No");
                            lbl_rollno3.Text = "App No";
                            chosedmode = 3;
                            break;

                    }
                }
                break;
        }
    }
    #region Programmer Defined Functions
    /// <summary>
    /// Programmer Defined Function For Implementing Functions To Roll / Admit no Text Box
    /// When We Enter Roll no / Admit no It Will Automatically Populate The Details Of The Student
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// 

    protected void txt_rollno_Changed(object sender, EventArgs e)
    {
        // All lookups that resolve to a student number end here, either directly or through
        // textRoll.
        textRoll();
    }

    /// <summary>
    /// Finds the student or applicant for txt_rollno and fills the name, degree, section, seat
    /// type, father's name, mobile and photo. It then sets the semester dropdown and rebinds the
    /// history, header, ledger and student grids. An empty box takes the else branch, which resets
    /// totals to "0" and clears every student field and grid. Exceptions are swallowed.
    /// </summary>
    private void textRoll()
    {
        // Stays "-1" when no row matches. In that case the mobile and semester lookups that use it
        // are skipped.
        string appNo = "-1";
        try
        {
            div_HeaderLed.Attributes.Add("Style", "display:none;");
            divRecptRpt.Attributes.Add("Style", " display:none;");
            divSchemeSettings.Attributes.Add("Style", "display:none;");

            string sname = "";
            string degree = "";
            string stype = "";
            string fname = "";
            lbltype.Text = "";
            string getrollno = "";
            string sec = string.Empty;
            string calcState = string.Empty;
            btn_print.Visible = false;
            string roll_no = Convert.ToString(txt_rollno.Text.Trim());
            img_stud.ImageUrl = "";
            img_stud.Visible = false;
            string current_sem = "1";
            string mobnos = string.Empty;
            chkGridSelectAll.Checked = false;
            if (roll_no != "")
            {
                // Value 3 looks the applicant up by application form number in applyn. Every other
                // value searches Registration.
                if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 3)
                {
                    getrollno = "select r.Roll_No,r.Roll_Admit,r.app_no,Stud_Name,isnull(IsSchemeAdmission,'0') as IsSchemeAdmission,d.Degree_Code ,c.Course_Name +'-'+dt.Dept_Name as Degree,(select TextVal from TextValTable where TextCode=(select seattype from Applyn where app_no=r.app_no) and TextCriteria='seat' ) as StType,(select parent_name from applyn where app_no=r.app_no) as fname, ISNULL( type,'') as type,R.Current_Semester,isnull(r.sections,'') as sections  from Registration r,Degree d,Department dt,Course c where r.degree_code =d.Degree_Code and d.Dept_Code =dt.Dept_Code and d.Course_Id =c.Course_Id  and r.college_code='" + collegecode1 + "'  ";
                    if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0)
                    {

                        // Single quotes are doubled so the typed value stays one SQL string
                        // literal. LIKE with no added wildcards matches the whole value, but a
                        // typed % or _ still acts as a wildcard.
                        getrollno = getrollno + " and r.Roll_No like '" + roll_no.Replace("'", "''") + "'";

                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                    {

                        getrollno = getrollno + " and r.Reg_No like '" + roll_no.Replace("'", "''") + "'";

                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                    {

                        getrollno = getrollno + " and r.Roll_Admit like '" + roll_no.Replace("'", "''") + "'";

                    }
                    else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                    {

                        // Smart card mode searches by txt_Smartno, not txt_rollno. Here txt_rollno
                        // only has to be non-empty to reach this branch.
                        getrollno = getrollno + " and r.smart_serial_no like '" + txt_Smartno.Text.Trim().Replace("'", "''") + "'";

                    }
                }
                else
                {
                    // The returned byte decides how far an application must have progressed. 0
                    // requires confirmation, 1 also requires shortlisting, and 2 also requires
                    // admission. Any other value adds no condition.
                    byte shortlisted_admitted_record = StudentAppliedShorlistAdmit();
                    string shortlisted_admitted_query = "";
                    switch (shortlisted_admitted_record)
                    {
                        case 0:
                            //Student Confirmation
                            shortlisted_admitted_query = " and a.isconfirm=1 ";
                            break;
                        case 1:
                            //Student Shortlisting
                            shortlisted_admitted_query = " and a.isconfirm=1 and a.selection_status=1 ";
                            break;
                        case 2:
                            //Student Admission
                            shortlisted_admitted_query = " and a.isconfirm=1 and a.selection_status=1 and a.admission_status=1 ";
                            break;
                    }
                    // This query returns empty IsSchemeAdmission and sections and has no
                    // Current_Semester column. That is why Current_Semester is read only when the
                    // value is not 3, and current_sem otherwise stays "1".
                    getrollno = "select a.degree_code,stud_name,''IsSchemeAdmission,c.Course_Name+' - '+ dt.Dept_Name as degree,(select TextVal from TextValTable where TextCode=seattype and TextCriteria='seat' ) as StType,parent_name as fname ,ISNULL( type,'') as type,a.app_no,''sections  from applyn a,Degree d,Department dt,Course c where a.degree_code =d.Degree_Code and dt.Dept_Code=d.Dept_Code and c.Course_Id =d.Course_Id and a.college_code='" + collegecode1 + "'  and app_formno = '" + roll_no.Replace("'", "''") + "' " + shortlisted_admitted_query + "";
                }
                ds.Clear();
                ds = d2.select_method_wo_parameter(getrollno, "Text");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Every row overwrites the same variables. When LIKE matches several rows, the
                    // last row's values are the ones shown.
                    for (int stud = 0; stud < ds.Tables[0].Rows.Count; stud++)
                    {
                        sname = Convert.ToString(ds.Tables[0].Rows[stud]["Stud_Name"]);
                        degree = Convert.ToString(ds.Tables[0].Rows[stud]["Degree"]);
                        string degree_code = Convert.ToString(ds.Tables[0].Rows[stud]["Degree_code"]);
                        stype = Convert.ToString(ds.Tables[0].Rows[stud]["stType"]);
                        fname = Convert.ToString(ds.Tables[0].Rows[stud]["fname"]);
                        lbltype.Text = Convert.ToString(ds.Tables[0].Rows[stud]["type"]);
                        appNo = Convert.ToString(ds.Tables[0].Rows[stud]["app_no"]);
                        if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 3)
                        {
                            current_sem = Convert.ToString(ds.Tables[0].Rows[stud]["Current_Semester"]);
                        }
                        schemeadmission = Convert.ToString(ds.Tables[0].Rows[stud]["IsSchemeAdmission"]);
                        sec = Convert.ToString(ds.Tables[0].Rows[stud]["sections"]);
                    }
                    // Both lookups use the appNo from the last row and run only when a row was
                    // found.
                    mobnos = getFatherMblNo(appNo, collegecode1);
                    getCurrentSemester(appNo, collegecode1, current_sem);
                }
                // These assignments run even when nothing matched, in which case the boxes are set
                // to empty strings while the photo is still pointed at the typed number.
                lblstaticrollno.Text = "";
                txt_name.Text = sname;
                txt_dept.Text = degree;
                txtsec.Text = sec;
                txt_SeatType.Text = stype;
                txt_FatherName.Text = fname;
                txt_mblno.Text = mobnos;
                img_stud.ImageUrl = "~/Handler/Handler4.ashx?rollno=" + roll_no;
                img_stud.Visible = true;

                string query;
                string UserCollgNew;
                query = "select LinkValue from New_InsSettings where LinkName='MultipleCollegeUserRights' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
                UserCollgNew = Convert.ToString(d2.GetFunction(query)).Trim();
                if (UserCollgNew == "" || UserCollgNew == "0")
                {
                    UserCollgNew = collegecode1;
                }
                // When the "Fee Yearwise" setting exists and is not "0", the semester is first
                // converted to a year. The dropdown item whose first word equals that value is
                // then selected. For example, current_sem "3" selects an item whose text starts
                // with "3 ", and the last such item wins.
                linkvalue = d2.GetFunction("select LinkValue from New_InsSettings where linkname = 'Fee Yearwise' and user_code ='" + usercode + "' and college_code in (" + collegecode1 + ")");


                if (linkvalue != "")
                {
                    if (linkvalue != "0")
                    {
                        current_sem = returnYearforSem(current_sem);

                    }

                    if (ddl_sem.Items.Count > 0)
                    {
                        for (int i = 0; i < ddl_sem.Items.Count; i++)
                        {
                            if (ddl_sem.Items[i].Text.Split(' ')[0] == current_sem)
                            {
                                ddl_sem.SelectedIndex = i;
                            }
                        }
                    }

                }

                // Runs only for a non-empty number. The header-ledger grid is emptied and the
                // ledger save and exit buttons are hidden, so a new student starts without an
                // earlier header selection.
                studHistroy();
                btn_History.Visible = true;
                headerbind();
                ledgerbind();
                grid_HeaderLedger.DataSource = null;
                grid_HeaderLedger.DataBind();
                loadGridStudent();
                divSchemeSettings.Attributes.Add("Style", "display:none;");
                btn_ledgersave.Visible = false;
                btn_ledgerExit.Visible = false;
            }
            else
            {
                // Empty input resets the amounts to "0" and hides the photo, history button and
                // alert. It also clears the semester selection so no fees can be picked.
                txt_totamt.Text = "0";
                txt_paidamt.Text = "0";
                txt_balamt.Text = "0";
                Txt_amt.Text = "";
                img_stud.Visible = false;
                lblstaticrollno.Text = "";
                btn_History.Visible = false;
                gridHist.DataSource = null;
                gridHist.DataBind();
                txt_name.Text = "";
                txt_dept.Text = "";
                txtsec.Text = "";
                txt_SeatType.Text = "";
                txt_FatherName.Text = "";
                txt_mblno.Text = "";
                grid_Details.DataSource = null;
                grid_Details.DataBind();
                cb_sem.Checked = false;
                cbl_sem.Items.Clear();
                txt_sem.Text = "";
                img_stud.Visible = false;
                imgAlert.Attributes.Add("Style", " display:none;");
                div_HeaderLed.Attributes.Add("Style", "display:none;");


            }
            // Focus goes to the amount box in both branches.
            Txt_amt.Focus();
        }
        catch
        {
        }
    }

    #endregion Programmer Defined Functions
    #region Events
    /// <summary>
    /// Exposes schemeadmission, which textRoll sets from IsSchemeAdmission. That value is '0' for a
    /// null in Registration and empty for an applicant lookup.
    /// </summary>
    public string Scheme
    {
        get { return schemeadmission; }
        set { schemeadmission = value; }
    }

    /// <summary>
    /// Returns the parent mobile number stored with the application that is joined to this
    /// registration. Rows are ordered by roll_admit.
    /// </summary>
    protected string getFatherMblNo(string appNo, string collegecode1)
    {
        string mobiles = string.Empty;
        mobiles = d2.GetFunction(" select (parentF_Mobile) as mblno from applyn a,registration r where r.app_no=a.app_no and r.college_code='" + collegecode1 + "' and r.app_no='" + appNo + "' order by r.roll_admit");
        return mobiles;
    }
    /// <summary>
    /// Expects "mobile-number" text, such as "12345-R101". The part after the first dash ("R101")
    /// goes to the roll box, the part before it stays as the mobile, and the lookup runs. Anything
    /// after a second dash is dropped. Text without a dash just clears the box.
    /// </summary>
    protected void txt_mblno_Changed(object sender, EventArgs e)
    {
        string rollNo = Convert.ToString(txt_mblno.Text);
        if (!string.IsNullOrEmpty(rollNo) && rollNo.Contains("-"))
        {
            txt_rollno.Text = Convert.ToString(rollNo.Split('-')[1]);
            txt_mblno.Text = Convert.ToString(rollNo.Split('-')[0]);
            textRoll();
        }
        else
        {
            txt_mblno.Text = string.Empty;
        }
    }
    /// <summary>
    /// An empty smart card number clears the student fields and totals. Otherwise the number is
    /// resolved to the identifier selected by DisSmartCard, put in txt_rollno, and textRoll is run.
    /// </summary>
    protected void txt_Smartno_Changed(object sender, EventArgs e)
    {
        if (txt_Smartno.Text.Trim() == "")
        {
            txt_rollno.Text = string.Empty;
            txt_totamt.Text = "0";
            txt_paidamt.Text = "0";
            txt_balamt.Text = "0";
            img_stud.Visible = false;
            lblstaticrollno.Text = "";
            txt_name.Text = "";
            txt_dept.Text = "";
            txtsec.Text = "";
            txt_SeatType.Text = "";
            txt_FatherName.Text = "";
            grid_Details.DataSource = null;
            grid_Details.DataBind();
            cb_sem.Checked = false;
            cbl_sem.Items.Clear();
            txt_sem.Text = "";
            img_stud.Visible = false;
        }
        else
        {
            string smartQuery = string.Empty;
            string roll_no = string.Empty;
            string query;
            string UserCollgNew;
            int DisSmartCard;
            query = "select LinkValue from New_InsSettings where LinkName='MultipleCollegeUserRights' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
            UserCollgNew = Convert.ToString(d2.GetFunction(query)).Trim();
            if (UserCollgNew == "" || UserCollgNew == "0")
            {
                UserCollgNew = collegecode1;
            }

            // Same setting as the radio handler uses. Case 0 reads Roll_no, 1 Reg_no, 2
            // Roll_admit, and 3 the application form number through applyn.
            DisSmartCard = Convert.ToInt32(d2.GetFunction("select LinkValue from New_InsSettings where LinkName='DisplayNumberForSmartCd' and user_code ='" + usercode + "' and college_code in (" + collegecode1 + ")").Trim());

            string smartNo = txt_Smartno.Text.Trim().Replace("'", "''");
            // For a DisSmartCard outside 0 to 3, smartQuery stays empty.
            switch (DisSmartCard)
            {
                case 0:
                    {
                        smartQuery = "select Roll_no from Registration r where smart_serial_no ='" + smartNo + "'  and r.college_code='" + collegecode1 + "' ";
                        break;
                    }
                case 1:
                    {
                        smartQuery = "select Reg_no from Registration r where smart_serial_no ='" + smartNo + "'  and r.college_code='" + collegecode1 + "' ";
                        break;
                    }
                case 2:
                    {
                        smartQuery = "select Roll_admit from Registration r where smart_serial_no ='" + smartNo + "'  and r.college_code='" + collegecode1 + "' ";
                        break;
                    }
                case 3:
                    {
                        smartQuery = "select app_formno from applyn a,Registration r where a.app_no=r.App_No and r.smart_serial_no='" + smartNo + "'  and r.college_code='" + collegecode1 + "' ";
                        break;
                    }
            }
            // A result of "0" is treated as no match. The roll box is then emptied, and textRoll
            // takes its empty-input branch and clears the page.
            roll_no = d2.GetFunction(smartQuery).Trim();

            if (roll_no == "0")
            {
                txt_rollno.Text = string.Empty;
            }
            else
            {
                txt_rollno.Text = roll_no;
            }
            // textRoll still picks its query from rbl_rollno. When that value is 4 it searches by
            // txt_Smartno, and the roll number filled in here only has to be non-empty.
            textRoll();

        }

    }
    /// <summary>
    /// For students, the selected name text is dash-separated and the fifth part is taken as the
    /// roll number. For example, "a-b-c-d-R101" gives "R101". With fewer than five parts the inner
    /// catch leaves it empty. For other payer types the whole text is used. The roll number mode is
    /// then forced to 0 and the lookup runs.
    /// </summary>
    protected void txt_name_Changed(object sender, EventArgs e)
    {
        try
        {
            string rollno = Convert.ToString(txt_name.Text);
            if (rollno != "" && rbl_rollnoNew.SelectedIndex == 0)
            {
                try
                {
                    rollno = rollno.Split('-')[4];
                }
                catch
                {
                    rollno = "";

                }
            }
            txt_rollno.Text = rollno;
            // Setting index 0 makes textRoll search by Roll_No, matching the value just extracted.
            rbl_rollno.SelectedIndex = 0;
            txt_rollno_Changed(sender, e);
        }
        catch
        {
        }
    }
    /// <summary>
    /// Clears the fee category lists for every payer type and binds them all to one dataset.
    /// degcode is assigned before loadFeecategory is called, and linkName comes back through ref to
    /// label the lists. Errors are reported through sendErrorMail and swallowed, which can leave
    /// lists partly bound.
    /// </summary>
    public void LoadYearSemester(string degcode)
    {
        try
        {
            cbl_sem.Items.Clear();
            cb_sem.Checked = false;
            ddl_sem.Items.Clear();
            ddl_semMultiple.Items.Clear();
            ddlSem_other.Items.Clear();
            cblSem_other.Items.Clear();
            ddlfinefee.Items.Clear();
            cbSem_other.Checked = false;
            DataSet Dataset1 = new DataSet();

            d2.featDegreeCode = degcode;
            // linkName is filled by this call. It is then used as the label prefix and kept in
            // ViewState.
            Dataset1 = d2.loadFeecategory(Convert.ToString(collegecode1), usercode, ref linkName);
            int k;
            if (Dataset1.Tables.Count > 0 && Dataset1.Tables[0].Rows.Count > 0)
            {
                string TextVal = Convert.ToString(Dataset1.Tables[0].Rows[0]["Textval"]);
                string TextCode = Convert.ToString(Dataset1.Tables[0].Rows[0]["textcode"]);
                cbl_sem.Items.Add(new ListItem(TextVal, TextCode));

                cbl_sem.DataSource = Dataset1;
                cbl_sem.DataTextField = "TextVal";
                cbl_sem.DataValueField = "TextCode";
                cbl_sem.DataBind();

                ddl_sem.DataSource = Dataset1;
                ddl_sem.DataTextField = "TextVal";
                ddl_sem.DataValueField = "TextCode";
                ddl_sem.DataBind();

                ddlfinefee.DataSource = Dataset1;
                ddlfinefee.DataTextField = "TextVal";
                ddlfinefee.DataValueField = "TextCode";
                ddlfinefee.DataBind();

                ddl_semMultiple.DataSource = Dataset1;
                ddl_semMultiple.DataTextField = "TextVal";
                ddl_semMultiple.DataValueField = "TextCode";
                ddl_semMultiple.DataBind();

                ddl_semrcpt.DataSource = Dataset1;
                ddl_semrcpt.DataTextField = "TextVal";
                ddl_semrcpt.DataValueField = "TextCode";
                ddl_semrcpt.DataBind();


                // Every category starts checked. With linkName "Semester" and 4 items the box
                // reads "Semester(4)".
                for (int i = 0; i < cbl_sem.Items.Count; i++)
                {
                    cbl_sem.Items[i].Selected = true;
                }

                txt_sem.Text = linkName + "(" + cbl_sem.Items.Count + ")";
                cb_sem.Checked = true;

                // Staff, vendor and other payers get the same checklist, all-checked state, label
                // and dropdown as the student panel.
                cblSem_staff.Items.Clear();

                cblSem_staff.DataSource = Dataset1;
                cblSem_staff.DataTextField = "TextVal";
                cblSem_staff.DataValueField = "TextCode";
                cblSem_staff.DataBind();

                for (k = 0; k < cblSem_staff.Items.Count; k++)
                {
                    cblSem_staff.Items[k].Selected = true;
                }

                txtSem_staff.Text = linkName + "(" + cblSem_staff.Items.Count + ")";
                cbSem_staff.Checked = true;

                ddlSem_staff.Items.Clear();

                ddlSem_staff.DataSource = Dataset1;
                ddlSem_staff.DataTextField = "TextVal";
                ddlSem_staff.DataValueField = "TextCode";
                ddlSem_staff.DataBind();

                cblSem_vendor.Items.Clear();

                cblSem_vendor.DataSource = Dataset1;
                cblSem_vendor.DataTextField = "TextVal";
                cblSem_vendor.DataValueField = "TextCode";
                cblSem_vendor.DataBind();

                for (k = 0; k < cblSem_vendor.Items.Count; k++)
                {
                    cblSem_vendor.Items[k].Selected = true;
                }

                txtSem_vendor.Text = linkName + "(" + cblSem_vendor.Items.Count + ")";
                cbSem_vendor.Checked = true;


                ddlSem_vendor.Items.Clear();

                ddlSem_vendor.DataSource = Dataset1;
                ddlSem_vendor.DataTextField = "TextVal";
                ddlSem_vendor.DataValueField = "TextCode";
                ddlSem_vendor.DataBind();


                cblSem_other.DataSource = Dataset1;
                cblSem_other.DataTextField = "TextVal";
                cblSem_other.DataValueField = "TextCode";
                cblSem_other.DataBind();

                for (k = 0; k < cblSem_other.Items.Count; k++)
                {
                    cblSem_other.Items[k].Selected = true;
                }

                txtSem_other.Text = linkName + "(" + cblSem_other.Items.Count + ")";
                cbSem_other.Checked = true;
                ddlSem_other.Items.Clear();

                ddlSem_other.DataSource = Dataset1;
                ddlSem_other.DataTextField = "TextVal";
                ddlSem_other.DataValueField = "TextCode";
                ddlSem_other.DataBind();
                // Keeps linkName across postbacks.
                ViewState["name"] = linkName;
                // The add-semester list is bound too but starts with nothing checked, shown as
                // "--Select--".
                cblsemadd.DataSource = Dataset1;
                cblsemadd.DataTextField = "TextVal";
                cblsemadd.DataValueField = "TextCode";
                cblsemadd.DataBind();

                txtsemadd.Text = "--Select--";
                cbsemadd.Checked = false;

            }
        }
        catch (Exception ex)
        {
            // The page tag passed with the error is "ChallanReceipt". The exception is not
            // rethrown.
            d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
        }
    }
    #endregion Event

    #endregion Methods
}
