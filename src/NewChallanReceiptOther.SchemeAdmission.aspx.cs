/*
 * Manages scheme admissions on a fee receipt page. It keeps a per-college list of scheme
 * descriptions in TextValTable under criteria 'Schm'. It can admit an applicant into Registration
 * as a scheme admission, or attach scheme details to a student who already has a Registration row.
 * btnadmitScheme_Click picks the path from the radio buttons; both paths read student, degree,
 * year and college from labels filled elsewhere on the page, the scheme from ddl_reasonScheme, and
 * the amount and date from text boxes. After a new admission the applicant's fee records are
 * removed; for an existing student, paid amounts are either moved into excess records or removed
 * together with those records, depending on cbduepaid. btyrScheme and clgcodeScheme are static,
 * since the static applicationNo method reads them, so their values are shared by every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using InsproDataAccess;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using Farpoint = FarPoint.Web.Spread;
using Gios.Pdf;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.Services;
using BalAccess;
using InsproStudentProfile;
using InsproTrinityAdmission;
using WebServices;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Scheme Allotment
    /// <summary>
    /// Deletes the selected scheme description for the current college. Index 0 is the "--Select--"
    /// placeholder that loaddescScheme always inserts, so nothing happens until a real scheme is
    /// chosen.
    /// </summary>
    public void btn_delScheme_Click(object sender, EventArgs e)
    {
        if (ddl_reasonScheme.SelectedIndex != 0)
        {
            // The value is the TextCode bound by loaddescScheme. The college and 'Schm' conditions
            // keep the delete away from other colleges' rows and other criteria.
            string deletequery = "delete from textvaltable where TextCode='" + escapeQuotes(ddl_reasonScheme.SelectedItem.Value.ToString()) + "' and TextCriteria='Schm' and college_code='" + collegecode1Scheme + "' ";
            int deleted = d2.update_method_wo_parameter(deletequery, "TEXT");

            // A zero result is treated as nothing removed and is shown as "No records found" in
            // the general alert instead of the delete confirmation.
            if (deleted != 0)
            {
                alertdelScheme.Visible = true;
                btn_delScheme.Visible = false;
                btn_okScheme.Visible = true;
                lbl_delScheme.Text = "Deleted Sucessfully";
                lbl_delScheme.Visible = true;
                btn_okScheme.Text = "OK";
            }
            else
            {
                alertdelScheme.Visible = false;
                imgdiv2Scheme.Visible = true;
                lbl_alertScheme.Text = "No records found";
            }
            // Rebuilds the drop-down in both outcomes, so a removed scheme disappears and the
            // placeholder is back at index 0.
            loaddescScheme();
        }
    }

    /// <summary>
    /// Dismisses the delete confirmation that btn_delScheme_Click shows.
    /// </summary>
    public void btn_okScheme_Click(object sender, EventArgs e)
    {
        alertdelScheme.Visible = false;
        lbl_delScheme.Visible = false;
        btn_okScheme.Visible = false;
    }

    /// <summary>
    /// Fills ddl_reasonScheme with the college's scheme descriptions, using TextVal as text and
    /// TextCode as value. It always leaves a "--Select--" item with value "0" at index 0, and other
    /// handlers test that index or that text to mean no scheme chosen.
    /// </summary>
    public void loaddescScheme()
    {
        ddl_reasonScheme.Items.Clear();
        ds.Tables.Clear();
        string schemsql = "select TextCode,TextVal from TextValTable where TextCriteria ='Schm' and college_code ='" + collegecode1Scheme + "'";
        ds = d2.select_method_wo_parameter(schemsql, "TEXT");
        // With no rows nothing is bound, and the list holds only the placeholder.
        if (ds.Tables[0].Rows.Count > 0)
        {
            ddl_reasonScheme.DataSource = ds;
            ddl_reasonScheme.DataTextField = "TextVal";
            ddl_reasonScheme.DataValueField = "TextCode";
            ddl_reasonScheme.DataBind();
            ddl_reasonScheme.Items.Insert(0, new System.Web.UI.WebControls.ListItem("--Select--", "0"));
        }
        else
        {
            ddl_reasonScheme.Items.Insert(0, new System.Web.UI.WebControls.ListItem("--Select--", "0"));
        }
    }

    /// <summary>
    /// Saves a typed scheme description for the current college; blank input only raises the "Enter
    /// the description" prompt.
    /// </summary>
    protected void btn_addgroup_Click(object sender, EventArgs e)
    {
        try
        {
            if (txt_addgroupScheme.Text != "")
            {
                string groupText = txt_addgroupScheme.Text.Replace("'", "''");
                // The if-exists branch rewrites a matching description with the same text, so an
                // existing description is not added a second time. Only a new description reaches
                // the insert, which supplies no TextCode.
                string Insert_Group = "if exists ( select * from TextValTable where TextVal ='" + groupText + "' and TextCriteria ='Schm' and college_code ='" + collegecode1Scheme + "') update TextValTable set TextVal ='" + groupText + "' where TextVal ='" + groupText + "' and TextCriteria ='Schm' and college_code ='" + collegecode1Scheme + "' else insert into TextValTable (TextVal,TextCriteria,college_code) values ('" + groupText + "','Schm','" + collegecode1Scheme + "')";
                int Inserted = d2.update_method_wo_parameter(Insert_Group, "TEXT");
                // A nonzero result closes the add panel and clears the box. The list is reloaded
                // either way, so a new entry appears at once.
                if (Inserted != 0)
                {
                    imgdiv2Scheme.Visible = true;
                    lbl_alertScheme.Text = "Saved sucessfully";
                    txt_addgroupScheme.Text = "";
                    plusdivScheme.Visible = false;
                    panel_addgroupScheme.Visible = false;
                }
                loaddescScheme();
            }
            else
            {
                imgdiv2Scheme.Visible = true;
                lbl_alertScheme.Text = "Enter the description";
            }

        }
        catch
        {

        }
    }

    /// <summary>
    /// Closes the add-description panel without saving and discards the typed text.
    /// </summary>
    protected void btn_exitaddgroup_Click(object sender, EventArgs e)
    {
        plusdivScheme.Visible = false;
        panel_addgroupScheme.Visible = false;
        txt_addgroupScheme.Text = "";
    }

    /// <summary>
    /// With radApplNo checked, the text box holds an application number and a new scheme admission
    /// is made. With radAdmNo checked, it holds an existing Roll_Admit and only the scheme details
    /// are updated. If neither is checked, nothing happens.
    /// </summary>
    protected void btnadmitScheme_Click(object sender, EventArgs e)
    {
        if (radApplNo.Checked)
        {
            admitDetailsScheme();
        }
        else if (radAdmNo.Checked)
        {
            RollAdmitDetails();
        }
    }

    /// <summary>
    /// Gathers the form values, validates them and calls admitToRegistration. On success it resets
    /// the date to today, clears the number box, hides the details row and shows the admission
    /// number that came back through the ref argument.
    /// </summary>
    protected void admitDetailsScheme()
    {
        bool sucess = false;
        string applno = Convert.ToString(txtapplScheme.Text);
        string appID = Convert.ToString(lbappnoScheme.Text);
        string degCode = Convert.ToString(lbldegreeScheme.Text);
        string Year = Convert.ToString(lbyearScheme.Text);
        string collegecode = Convert.ToString(lblclgSchemecode.Text);
        string Scheme = string.Empty;
        // Scheme stays empty while the placeholder is selected, which makes validation fail.
        if (ddl_reasonScheme.Items.Count > 0)
        {
            if (ddl_reasonScheme.SelectedItem.Text != "--Select--")
            {
                Scheme = Convert.ToString(ddl_reasonScheme.SelectedItem.Value);
            }
        }
        double Amount = 0;
        // Blank or non-numeric amount text leaves Amount at 0, which validation rejects.
        double.TryParse(Convert.ToString(txtamountScheme.Text), out Amount);
        string admissionNo = string.Empty;
        // A manually entered admission number is taken only when cbincadmisScheme is ticked.
        // Otherwise admissionNo starts empty and admitToRegistration fills it.
        if (cbincadmisScheme.Checked)
        {
            admissionNo = Convert.ToString(txtadmnoScheme.Text);
        }
        DateTime schemeDt;

        // The date must be day/month/four-digit year, with leading zeros optional. An unparseable
        // date and failed validation both end in the same "Please Fill The All Field" message.
        if (DateTime.TryParseExact(this.txt_schmdate.Text.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out schemeDt) && validation(applno, degCode, Year, Scheme, Amount, admissionNo))
        {
            sucess = admitToRegistration(appID, collegecode, degCode, Scheme, Amount, ref admissionNo, schemeDt);
            // When admitToRegistration fails it has already set its own "Not Saved" alert, so
            // nothing more is done here.
            if (sucess)
            {
                this.txt_schmdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                txtapplScheme.Text = string.Empty;
                tddet.Attributes.Add("Style", "display:none;");
                imgdiv2Scheme.Visible = true;
                lbl_alertScheme.Text = "Admitted Successfully. Your Admission No: " + admissionNo;
                divSchemeSettings.Attributes.Add("Style", "display:block;");
            }
        }
        else
        {
            imgdiv2Scheme.Visible = true;
            lbl_alertScheme.Text = "Please Fill The All Field";
        }
    }

    /// <summary>
    /// Writes a scheme-admission row to Registration, marks the applyn row admitted and removes the
    /// applicant's fee records. It returns true only when every step ran without an exception, and
    /// hands back the admission number it used through rolladmit.
    /// </summary>
    private bool admitToRegistration(string appNo, string collegecode, string degCode, string Scheme, double Amount, ref string rolladmit, DateTime schemeDt)
    {
        bool sucess = false;
        try
        {
            string studName = string.Empty, studApp = string.Empty, studBatch = string.Empty, studMode = string.Empty, studSeatType = string.Empty, currSem = string.Empty;
            string appNoText = escapeQuotes(appNo);
            string selQ = "select seattype,stud_name,app_formno,batch_year,mode,current_semester from applyn where app_no ='" + appNoText + "'";
            DataSet dsStudent = d2.select_method_wo_parameter(selQ, "Text");
            // If no applyn row matches, all student fields stay empty and the insert below still
            // runs with an empty name, form number and batch.
            if (dsStudent.Tables.Count > 0 && dsStudent.Tables[0].Rows.Count > 0)
            {
                studSeatType = Convert.ToString(dsStudent.Tables[0].Rows[0]["seattype"]);
                studName = Convert.ToString(dsStudent.Tables[0].Rows[0]["stud_name"]);
                studApp = Convert.ToString(dsStudent.Tables[0].Rows[0]["app_formno"]);
                studBatch = Convert.ToString(dsStudent.Tables[0].Rows[0]["batch_year"]);
                studMode = Convert.ToString(dsStudent.Tables[0].Rows[0]["mode"]);
                currSem = Convert.ToString(dsStudent.Tables[0].Rows[0]["current_semester"]);
            }
            // An empty mode is stored as "1".
            if (string.IsNullOrEmpty(studMode))
            {
                studMode = "1";
            }
            // The seat type is written back unchanged. The statement is only built here; it runs
            // after the Registration insert.
            string applyn_updateQuery = " update applyn set Admission_Status='1',selection_status='1',is_enroll='2',seattype='" + escapeQuotes(studSeatType) + "',AdmitedDate='" + DateTime.Now.ToString("MM/dd/yyyy") + "' where app_no ='" + appNoText + "'";

            // Without a manual number, the admission number comes from generateAdmissionNo when
            // the user's 'Admission No Rights' setting is 1, and from the application form number
            // otherwise. For example, a setting of 0, or no setting at all, gives rolladmit =
            // app_formno.
            if (!cbincadmisScheme.Checked)
            {
                if (admissionNoGenerationScheme() == 1)
                {
                    rolladmit = generateAdmissionNo(collegecode, degCode, studBatch);
                }
                else
                {
                    rolladmit = studApp;
                }
            }
            // A result of "0" or an empty one, whether generated or typed, is replaced by the form
            // number.
            if (rolladmit.Trim() == "0" || string.IsNullOrEmpty(rolladmit))
            {
                rolladmit = studApp;
            }

            // Any earlier scheme-admission row for this application is deleted first, so repeating
            // the admission leaves one such row; rows without IsSchemeAdmission '1' are left
            // alone. Roll_No and Reg_No both take the form number, and the scheme code, amount and
            // date go into the IsScheme* and SchemeDate columns.
            string regIns = "  if exists(select * from Registration where App_No='" + appNoText + "' and isnull(IsSchemeAdmission,'0')='1')  delete from Registration where App_No='" + appNoText + "' and isnull(IsSchemeAdmission,'0')='1' insert into Registration (App_No,Adm_Date,Roll_Admit,Roll_No,RollNo_Flag,Reg_No,Stud_Name,Batch_Year,degree_code,college_code,CC,DelFlag,Exam_Flag,Current_Semester,mode,IsSchemeAdmission,IsSchemeCode,IsSchemeAmount,SchemeDate)values('" + appNoText + "','" + DateTime.Now.ToString("yyy/MM/dd") + "','" + rolladmit.Replace("'", "''") + "','" + escapeQuotes(studApp) + "','1','" + escapeQuotes(studApp) + "','" + studName.Replace("'", "''") + "','" + escapeQuotes(studBatch) + "','" + escapeQuotes(degCode) + "','" + escapeQuotes(collegecode) + "','0','0','OK','" + escapeQuotes(currSem) + "','" + escapeQuotes(studMode) + "','1','" + escapeQuotes(Scheme) + "','" + Amount + "','" + schemeDt + "')";
            d2.update_method_wo_parameter(regIns, "Text");
            // the applicant is marked admitted only once the registration is written
            d2.update_method_wo_parameter(applyn_updateQuery, "text");
            // Runs after both writes, so fee rows are cleared only when the admission was recorded
            // without an exception.
            deleteFeeData(appNo);
            sucess = true;
        }
        catch
        {
            // Any exception from the reads or writes lands here, shows "Not Saved" and leaves
            // sucess false.
            imgdiv2Scheme.Visible = true;
            lbl_alertScheme.Text = "Not Saved";
        }
        return sucess;
    }

    /// <summary>
    /// Removes the applicant's fee allotments, daily transactions and challan details in one batch.
    /// Each delete is guarded by an existence check, and exceptions are swallowed so they never
    /// change the admission result.
    /// </summary>
    private void deleteFeeData(string appNo)
    {
        try
        {
            appNo = escapeQuotes(appNo);
            string feeQ = "if exists (select top 1 App_No from FT_FeeAllot where App_No='" + appNo + "') delete  from FT_FeeAllot where App_No='" + appNo + "'; if exists (select top 1 App_No from FT_FinDailyTransaction where App_No = '" + appNo + "') delete  from FT_FinDailyTransaction where App_No='" + appNo + "'; if exists (select top 1 App_No from FT_ChallanDet where App_No = '" + appNo + "') delete  from FT_ChallanDet where App_No='" + appNo + "';";
            d2.update_method_wo_parameter(feeQ, "Text");
        }
        catch { }
    }

    /// <summary>
    /// Returns an empty string for null and doubles every single quote, so the value can sit inside
    /// a quoted SQL literal; for example a'b becomes a''b.
    /// </summary>
    private static string escapeQuotes(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }
    /// <summary>
    /// Reads the current user's 'Admission No Rights' value from Master_Settings. A missing or
    /// non-integer value gives 0, and admitToRegistration generates numbers only when this returns
    /// 1.
    /// </summary>
    protected int admissionNoGenerationScheme()
    {
        int admissionNoRights = 0;
        int.TryParse(Convert.ToString(d2.GetFunction("select value from Master_Settings where settings ='Admission No Rights' and usercode ='" + usercode + "'")), out admissionNoRights);
        return admissionNoRights;
    }

    /// <summary>
    /// Requires application number, degree, year and scheme to be non-empty and the amount to be
    /// non-zero. When manual entry is ticked, the admission number must also be non-empty. A
    /// negative amount passes, because only zero is rejected.
    /// </summary>
    private bool validation(string applno, string degCode, string Year, string Scheme, double Amount, string admissionNo)
    {
        bool validation = false;
        if (!string.IsNullOrEmpty(applno) && !string.IsNullOrEmpty(degCode) && !string.IsNullOrEmpty(Year) && !string.IsNullOrEmpty(Scheme) && Amount != 0)
        {
            if (cbincadmisScheme.Checked)
            {
                if (!string.IsNullOrEmpty(admissionNo)) validation = true;
                else validation = false;
            }
            else
            {
                validation = true;
            }
        }
        return validation;
    }

    /// <summary>
    /// Reads the college-wise admission number setting for the current user and college as a
    /// number; a missing or non-numeric value yields 0.
    /// </summary>
    protected double collegewiseapplicationRights(string collegecode)
    {
        double admissionNoRights = 0;
        double.TryParse(Convert.ToString(d2.GetFunction("select linkvalue from New_InsSettings where LinkName='CollegewiseAdmissionNoRights' and user_code ='" + usercode + "' and college_code ='" + escapeQuotes(collegecode) + "'")), out admissionNoRights);
        return admissionNoRights;
    }

    protected void btnclearScheme_Click(object sender, EventArgs e)
    {
        ClearScheme();
    }

    /// <summary>
    /// Resets the scheme form and hides the details row. Because btyrScheme is static, clearing it
    /// empties the batch year for every request until it is set again.
    /// </summary>
    private void ClearScheme()
    {
        txtapplScheme.Text = string.Empty;
        lbstudnameScheme.Text = string.Empty;
        lbappnoScheme.Text = string.Empty;
        lbscltypeScheme.Text = string.Empty;
        lbstandScheme.Text = string.Empty;
        lbldegreeScheme.Text = string.Empty;
        lbyearScheme.Text = string.Empty;
        lblclgSchemecode.Text = string.Empty;
        ddl_reasonScheme.SelectedIndex = 0;
        txtamountScheme.Text = string.Empty;
        txtadmnoScheme.Text = string.Empty;
        btyrScheme = string.Empty;
        tddet.Attributes.Add("Style", "display:none;");
    }

    /// <summary>
    /// Closes the alert and keeps the scheme settings panel visible, since that panel's display
    /// style is set by attribute on each postback.
    /// </summary>
    protected void btn_errorcloseScheme_Click(object sender, EventArgs e)
    {
        imgdiv2Scheme.Visible = false;
        divSchemeSettings.Attributes.Add("Style", "display:block;");
    }

    /// <summary>
    /// Enables the admission-number box only for manual entry and empties it in both cases, so a
    /// number typed before switching is not carried over. The settings panel is kept open after the
    /// postback.
    /// </summary>
    protected void cbincamdis_Changed(object sender, EventArgs e)
    {
        if (cbincadmisScheme.Checked)
        {
            txtadmnoScheme.Enabled = true;
            txtadmnoScheme.Text = string.Empty;
            divSchemeSettings.Attributes.Add("Style", "display:block;");
        }
        else
        {
            txtadmnoScheme.Enabled = false;
            txtadmnoScheme.Text = string.Empty;
            divSchemeSettings.Attributes.Add("Style", "display:block;");
        }
    }
    #endregion
    /// <summary>
    /// Builds a group_code filter when the session holds a real group code (not empty, "0" or
    /// "-1"), and a usercode filter otherwise, then passes it with three labels to
    /// HeaderLabelText.setLabels. With neither session value, the filter is an empty string.
    /// </summary>
    private void setLabelText()
    {
        string columnfield = string.Empty;
        if (Session["group_code"] != null && Convert.ToString(Session["group_code"]).Trim() != "" && Convert.ToString(Session["group_code"]).Trim() != "0" && Convert.ToString(Session["group_code"]).Trim() != "-1")
        {
            columnfield = " group_code=" + Convert.ToString(Session["group_code"]).Trim();
        }
        else if (Session["usercode"] != null)
        {
            columnfield = " usercode=" + Convert.ToString(Session["usercode"]).Trim();
        }
        // Labels and field numbers are matched by position, so each Add to lbl needs its Add to
        // fields in the same order.
        List<Label> lbl = new List<Label>();
        List<byte> fields = new List<byte>();
        lbl.Add(lblclgScheme);
        fields.Add(0);
        lbl.Add(lbl_college);
        fields.Add(0);
        lbl.Add(lbsem);
        fields.Add(4);
        HeaderLabelText hdr = new HeaderLabelText();
        hdr.setLabels(columnfield, ref lbl, fields);
    }

    /// <summary>
    /// Lets page script check whether an admitted student already holds a Roll_Admit containing the
    /// typed text in the current batch year and college. Returns "1" when one is found, "0" when
    /// none is, "2" when the text or btyrScheme is empty, and "error" followed by the exception
    /// text on a SqlException.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string applicationNo(string applno)
    {
        string admiNo = "1";
        try
        {
            if (!string.IsNullOrEmpty(applno) && !string.IsNullOrEmpty(btyrScheme))
            {
                DAccess2 d2 = new DAccess2();
                // Wildcards on both sides match partial numbers, so typing 12 matches any
                // Roll_Admit containing 12. is_enroll '2' is the value admitToRegistration writes
                // for admitted applicants.
                string rollnum = d2.GetFunction(" select top 1 r.roll_admit  from Registration r,applyn a where  a.app_no=r.App_No and isnull(a.is_enroll,0) = '2' and  r.roll_admit <>'' and r.roll_admit like '%" + applno.Replace("'", "''") + "%' and r.batch_year='" + btyrScheme + "'  and r.college_code='" + clgcodeScheme + "' order by r.roll_admit desc");
                // An empty result, "0" or "-1" is read as no match.
                if (string.IsNullOrEmpty(rollnum) || rollnum == "0" || rollnum == "-1")
                {
                    admiNo = "0";
                }
            }
            else
            {
                admiNo = "2";
            }
        }
        catch (SqlException ex)
        {
            admiNo = "error" + ex.ToString();
        }
        return admiNo;
    }

    /// <summary>
    /// Mirrors the semester checklist into the fine fee drop-down, keeping each item's text and
    /// value: every semester when cb_sem is ticked, otherwise only the ticked ones.
    /// </summary>
    protected void loadFineFeecategory()
    {
        ddlfinefee.Items.Clear();
        if (cb_sem.Checked == true)
        {
            for (int i = 0; i < cbl_sem.Items.Count; i++)
            {
                ddlfinefee.Items.Add(new ListItem(cbl_sem.Items[i].Text, cbl_sem.Items[i].Value));
            }
        }
        else
        {
            for (int i = 0; i < cbl_sem.Items.Count; i++)
            {
                if (cbl_sem.Items[i].Selected == true)
                {
                    ddlfinefee.Items.Add(new ListItem(cbl_sem.Items[i].Text, cbl_sem.Items[i].Value));
                }
            }
        }
    }

    /// <summary>
    /// Resets the receipt form. The identity boxes cleared depend on rbl_rollnoNew: index 0 clears
    /// the student boxes, 1 the staff boxes and 3 the other-person boxes, while index 2 clears none
    /// of them.
    /// </summary>
    protected void Clear()
    {
        if (rbl_rollnoNew.SelectedIndex == 0)
        {
            txt_rollno.Text = "";
            txt_mblno.Text = "";
            txt_name.Text = "";
            txt_dept.Text = "";
            txtsec.Text = "";
            txt_SeatType.Text = "";
            txt_FatherName.Text = "";
        }
        else if (rbl_rollnoNew.SelectedIndex == 1)
        {
            txtroll_staff.Text = "";
            txtname_staff.Text = "";
            txtDept_staff.Text = "";
        }
        else if (rbl_rollnoNew.SelectedIndex == 3)
        {
            txtroll_other.Text = "";
            txtname_other.Text = "";
            txt_otherMobile.Text = "";
            txtAdd1_Other.Text = "";
            txtAdd2_Other.Text = "";
        }

        // Totals go back to "0" and the entry boxes are blanked. Payment mode returns to cash,
        // with the cheque and card panels hidden.
        txt_totamt.Text = "0";
        txt_paidamt.Text = "0";
        txt_balamt.Text = "0";
        Txt_amt.Text = "";
        txt_remark.Text = "";
        txtfine.Text = "";
        if (ddlfinefee.Items.Count > 0)
        {
            ddlfinefee.SelectedIndex = 0;
        }
        rb_cash.Checked = true;
        divgrid.Visible = false;
        cbfine.Checked = false;
        txtfine.Attributes.Add("Style", "display:none;");
        ddlfinefee.Attributes.Add("Style", "display:none;");
        divSchemeSettings.Attributes.Add("Style", "display:none;");
        txt_branch.Text = "";
        txt_chqno.Text = "";
        txt_ddnar.Text = "";
        txtLast4No.Text = "";
        if (ddlCardType.Items.Count > 0)
        {
            ddlCardType.SelectedIndex = 0;
        }
        if (ddl_bkname.Items.Count > 0)
        {
            ddl_bkname.SelectedIndex = 0;
        }
        rb_cash.Checked = true;
        rb_cheque.Checked = false;
        rb_dd.Checked = false;
        rb_card.Checked = false;
        div_cheque.Attributes.Add("Style", "display:none");
        div_card.Attributes.Add("Style", "display:none");
    }

    /// <summary>
    /// Adds scheme details to the existing Registration row matched by application id, typed
    /// Roll_Admit and college. It then handles the student's paid fees: they are moved to excess
    /// when cbduepaid is unticked, and removed along with any excess records when it is ticked.
    /// </summary>
    private void RollAdmitDetails()
    {
        try
        {
            string applno = Convert.ToString(txtapplScheme.Text);
            string appID = Convert.ToString(lbappnoScheme.Text);
            string degCode = Convert.ToString(lbldegreeScheme.Text);
            string Year = Convert.ToString(lbyearScheme.Text);
            string collegecode = Convert.ToString(lblclgSchemecode.Text);
            string Scheme = string.Empty;
            if (ddl_reasonScheme.Items.Count > 0)
            {
                if (ddl_reasonScheme.SelectedItem.Text != "--Select--")
                {
                    Scheme = Convert.ToString(ddl_reasonScheme.SelectedItem.Value);
                }
            }
            double Amount = 0;
            double.TryParse(Convert.ToString(txtamountScheme.Text), out Amount);
            DateTime schemeDt;
            // Uses the same checks as validation except the manual admission number, because this
            // path never sets one.
            if (DateTime.TryParseExact(this.txt_schmdate.Text.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out schemeDt) && !string.IsNullOrEmpty(applno) && !string.IsNullOrEmpty(degCode) && !string.IsNullOrEmpty(Year) && !string.IsNullOrEmpty(Scheme) && Amount != 0)
            {
                string updapplno = "update Registration set IsSchemeAdmission='1',IsSchemeCode='" + escapeQuotes(Scheme) + "',IsSchemeAmount='" + Amount + "',SchemeDate='" + schemeDt + "' where App_No='" + escapeQuotes(appID) + "' and Roll_Admit='" + applno.Replace("'", "''") + "' and college_code='" + escapeQuotes(collegecode) + "'";
                int updval = d2.update_method_wo_parameter(updapplno, "Text");
                // When no Registration row matches, the fee tables are untouched and no message
                // appears.
                if (updval > 0)
                {
                    if (!cbduepaid.Checked)
                    {
                        movetoExcess(appID);
                    }
                    else
                    {
                        deleteDuePaidDetails(appID);
                    }
                    this.txt_schmdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                    txtapplScheme.Text = string.Empty;
                    tddet.Attributes.Add("Style", "display:none;");
                    imgdiv2Scheme.Visible = true;
                    lbl_alertScheme.Text = "Scheme Details Updated Successfully";
                    divSchemeSettings.Attributes.Add("Style", "display:block;");
                }
            }
            else
            {
                imgdiv2Scheme.Visible = true;
                lbl_alertScheme.Text = "Please Fill The All Field";
            }
        }
        catch { }
    }
    /// <summary>
    /// Turns the applicant's paid amounts into excess records of type 2 and drops the fee
    /// allotment. One batch returns three tables: allotment rows, debit totals per transaction
    /// date, code, fee category and financial year, and debit totals per header, ledger, fee
    /// category and financial year. Cancelled and zero debits are left out of both totals.
    /// </summary>
    protected void movetoExcess(string appNo)
    {
        appNo = escapeQuotes(appNo);
        string selectQ = "  select * from ft_feeallot where app_no='" + appNo + "'";
        selectQ = selectQ + "  select sum(debit) as debit,transdate,transcode,feecategory,finyearfk from ft_findailytransaction where app_no='" + appNo + "' and isnull(iscanceled,'0')<>'1' and debit>0 and transcode<>'' group by transdate,transcode,feecategory,finyearfk";
        selectQ = selectQ + " select sum(debit) as debit,headerfk,ledgerfk,feecategory,finyearfk from ft_findailytransaction where app_no='" + appNo + "' and isnull(iscanceled,'0')<>'1' and debit>0 group by feecategory,finyearfk,headerfk,ledgerfk";
        DataSet dsD = d2.select_method_wo_parameter(selectQ, "Text");
        // Runs only when allotment rows exist. The allotment is deleted before the totals are
        // written, and the daily transactions themselves are kept.
        if (dsD.Tables.Count > 0 && dsD.Tables[0].Rows.Count > 0)
        {
            string delAllot = " delete from ft_feeallot where app_no='" + appNo + "'";
            d2.update_method_wo_parameter(delAllot, "Text");
            if (dsD.Tables[1].Rows.Count > 0)
            {
                for (int setD = 0; setD < dsD.Tables[1].Rows.Count; setD++)
                {
                    // Adds the total to an existing type 2 excess row with the same date, code,
                    // category and year, or inserts one whose balance equals the amount. For
                    // example, an existing balance of 200 plus a transaction total of 800 gives
                    // 1000, with adjamt unchanged.
                    string excessInstQ = "  if exists(select * from ft_excessdet where excesstransdate='" + dsD.Tables[1].Rows[setD]["transdate"] + "' and dailytranscode='" + dsD.Tables[1].Rows[setD]["transcode"] + "' and feecategory='" + dsD.Tables[1].Rows[setD]["feecategory"] + "' and finyearfk='" + dsD.Tables[1].Rows[setD]["finyearfk"] + "' and excesstype='2')update ft_excessdet set excessamt=isnull(excessamt,'0')+'" + dsD.Tables[1].Rows[setD]["debit"] + "',adjamt=isnull(adjamt,'0')+'0',balanceamt=isnull(balanceamt,'0')+'" + dsD.Tables[1].Rows[setD]["debit"] + "' where excesstransdate='" + dsD.Tables[1].Rows[setD]["transdate"] + "' and dailytranscode='" + dsD.Tables[1].Rows[setD]["transcode"] + "' and feecategory='" + dsD.Tables[1].Rows[setD]["feecategory"] + "' and finyearfk='" + dsD.Tables[1].Rows[setD]["finyearfk"] + "' and excesstype='2' else insert into ft_excessdet(excesstransdate,dailytranscode,app_no,memtype,excesstype,excessamt,adjamt,balanceamt,finyearfk,feecategory) values('" + dsD.Tables[1].Rows[setD]["transdate"] + "','" + dsD.Tables[1].Rows[setD]["transcode"] + "','" + appNo + "','1','2','" + dsD.Tables[1].Rows[setD]["debit"] + "','0','" + dsD.Tables[1].Rows[setD]["debit"] + "','" + dsD.Tables[1].Rows[setD]["finyearfk"] + "','" + dsD.Tables[1].Rows[setD]["feecategory"] + "')";
                    int instVal = d2.update_method_wo_parameter(excessInstQ, "Text");
                    // Ledger rows are written only when the upsert affected exactly one row and
                    // its key can be read back; "0" from the lookup is treated as not found.
                    if (instVal == 1)
                    {
                        string getPk = d2.GetFunction(" select excessdetPk from ft_excessdet where excesstransdate='" + dsD.Tables[1].Rows[setD]["transdate"] + "' and dailytranscode='" + dsD.Tables[1].Rows[setD]["transcode"] + "' and feecategory='" + dsD.Tables[1].Rows[setD]["feecategory"] + "' and finyearfk='" + dsD.Tables[1].Rows[setD]["finyearfk"] + "' and excesstype='2'");
                        if (getPk != "0")
                        {
                            // Ledger totals are picked by fee category and financial year, the
                            // keys they share with the excess row. Each one is added to, or
                            // inserted under, that excess row's key in the same way.
                            dsD.Tables[2].DefaultView.RowFilter = " feecategory='" + dsD.Tables[1].Rows[setD]["feecategory"] + "' and finyearfk='" + dsD.Tables[1].Rows[setD]["finyearfk"] + "'";
                            DataView dvLedger = dsD.Tables[2].DefaultView;
                            if (dvLedger.Count > 0)
                            {
                                for (int led = 0; led < dvLedger.Count; led++)
                                {
                                    string ledInsQ = "  if exists(select * from FT_ExcessLedgerDet where headerfk='" + dvLedger[led]["headerfk"] + "' and ledgerfk='" + dvLedger[led]["ledgerfk"] + "' and excessdetfk='" + getPk + "' and feecategory='" + dvLedger[led]["feecategory"] + "' and finyearfk='" + dvLedger[led]["finyearfk"] + "' ) update FT_ExcessLedgerDet set excessamt=isnull(excessamt,'0')+'" + dvLedger[led]["debit"] + "',adjamt=isnull(adjamt,'0')+'0',balanceamt=isnull(balanceamt,'0')+'" + dvLedger[led]["debit"] + "'  where headerfk='" + dvLedger[led]["headerfk"] + "' and ledgerfk='" + dvLedger[led]["ledgerfk"] + "' and excessdetfk='" + getPk + "' and feecategory='" + dvLedger[led]["feecategory"] + "' and finyearfk='" + dvLedger[led]["finyearfk"] + "' else insert into FT_ExcessLedgerDet(headerfk,ledgerfk,excessamt,adjamt,balanceamt,excessdetfk,feecategory,finyearfk) values('" + dvLedger[led]["headerfk"] + "','" + dvLedger[led]["ledgerfk"] + "','" + dvLedger[led]["debit"] + "','0','" + dvLedger[led]["debit"] + "','" + getPk + "','" + dvLedger[led]["feecategory"] + "','" + dvLedger[led]["finyearfk"] + "')";
                                    d2.update_method_wo_parameter(ledInsQ, "Text");
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes the applicant's fee allotments and daily transactions in one batch. When that
    /// deletes anything, it removes each excess record's ledger rows before the excess records
    /// themselves, so no ledger row is left pointing at a deleted excess row. Exceptions are
    /// swallowed.
    /// </summary>
    protected void deleteDuePaidDetails(string appNo)
    {
        try
        {
            appNo = escapeQuotes(appNo);
            string delAll = " delete from ft_feeallot where app_no='" + appNo + "'";
            delAll = delAll + " delete from ft_findailytransaction where app_no='" + appNo + "'";
            int ret = d2.update_method_wo_parameter(delAll, "Text");
            if (ret > 0)
            {
                string getEbPk = "select excessdetpk from ft_excessdet where app_no='" + appNo + "'";
                DataSet dsEbPk = d2.select_method_wo_parameter(getEbPk, "Text");
                if (dsEbPk.Tables.Count > 0 && dsEbPk.Tables[0].Rows.Count > 0)
                {
                    bool delLedger = false;
                    for (int ebPk = 0; ebPk < dsEbPk.Tables[0].Rows.Count; ebPk++)
                    {
                        string delLedgQ = "delete from FT_ExcessLedgerDet where excessdetfk='" + dsEbPk.Tables[0].Rows[ebPk]["excessdetpk"] + "'";
                        d2.update_method_wo_parameter(delLedgQ, "Text");
                        delLedger = true;
                    }
                    // delLedger becomes true as soon as the loop runs once, so the final delete
                    // runs whenever at least one excess row was found.
                    if (delLedger == true)
                    {
                        string delEXB = " delete from ft_excessdet where app_no='" + appNo + "'";
                        d2.update_method_wo_parameter(delEXB, "Text");
                    }
                }
            }
        }
        catch { }
    }
}
