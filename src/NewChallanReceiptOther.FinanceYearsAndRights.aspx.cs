/*
 * Code-behind for an ASP.NET Web Forms fee receipt page that looks up a student by application or
 * admission number, fills a checkbox list of finance years, totals one day's miscellaneous
 * collections and guards the amount and receipt-number fields. Per-user values that must survive
 * between postbacks and page methods live in session-backed static properties. Ordinary instance
 * fields are rebuilt on every request. Checkbox-list handlers keep the "select all" box, the list
 * and a summary text box in step, then reload the student grid. A static web method lets client
 * script test a typed receipt number before it is submitted.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Text;
using DravanoDataAccess;
using InsprodotNetFunctions;
using WebReportAdmission;
using System.Data.SqlClient;
using Gios.Pdf;
using FarPoint.Web.Spread;
using Padding = Gios.Pdf.Padding;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region variable declaration

    // each user's values that the page methods read, kept in that user's session (a static field is shared by all users)
    static string collegecodestat { get { return Convert.ToString(HttpContext.Current.Session["collegecodestat"]); } set { HttpContext.Current.Session["collegecodestat"] = value; } }
    static string usercodestat { get { return Convert.ToString(HttpContext.Current.Session["usercodestat"]); } set { HttpContext.Current.Session["usercodestat"] = value; } }

    /// <summary>
    /// ASP.NET creates a new page instance for each request, so these instance fields start empty
    /// every time and only hold values within a single postback.
    /// </summary>
    string usercode = string.Empty;
    string collegecode1 = string.Empty;
    string collegecode = string.Empty;
    string singleuser = string.Empty;
    string group_user = string.Empty;
    string linkvalue = string.Empty;
    string userCollegeCode = string.Empty;

    static ArrayList ItemList = new ArrayList();
    static ArrayList Itemindex = new ArrayList();
    /// <summary>
    /// Convert.ToInt32 of a missing session entry gives 0, so chosedmode, ledgerorheader, grpHdrLdr
    /// and isHeaderwise read as 0 until they are first set.
    /// </summary>
    static int chosedmode { get { return Convert.ToInt32(HttpContext.Current.Session["chosedmode"]); } set { HttpContext.Current.Session["chosedmode"] = value; } }
    static int personmode = 0;
    static byte BalanceType = 0;
    static int ledgerorheader { get { return Convert.ToInt32(HttpContext.Current.Session["ledgerorheader"]); } set { HttpContext.Current.Session["ledgerorheader"] = value; } }
    static int grpHdrLdr { get { return Convert.ToInt32(HttpContext.Current.Session["grpHdrLdr"]); } set { HttpContext.Current.Session["grpHdrLdr"] = value; } }
    static string vencontcode = "-1";
    static int isHeaderwise { get { return Convert.ToInt32(HttpContext.Current.Session["isHeaderwise"]); } set { HttpContext.Current.Session["isHeaderwise"] = value; } }

    string selectQuery = "";

    DAccess2 d2 = new DAccess2();
    /// <summary>
    /// The static DAccess2 instances are shared by the static members and by every page instance in
    /// the application.
    /// </summary>
    static DAccess2 d22 = new DAccess2();
    DAccess2 dataAccess = new DAccess2();
    static DAccess2 staticDataAccess = new DAccess2();
    DataSet dataSet = new DataSet();
    int i = 0;
    int row = 0;
    double excessAmt = 0;
    bool excessOk = false;
    bool checkFromPopper = false;
    ReuasableMethods reUse = new ReuasableMethods();
    DataSet ds = new DataSet();
    DataSet ds1 = new DataSet();

    /// <summary>
    /// Convert.ToString of a missing session entry gives an empty string, so this and the other
    /// string session properties never return null.
    /// </summary>
    static string srchSelHead { get { return Convert.ToString(HttpContext.Current.Session["srchSelHead"]); } set { HttpContext.Current.Session["srchSelHead"] = value; } }

    string accidRecpt = string.Empty;
    bool fromScript = true;

    string lastRecptNo = string.Empty;

    string linkName = string.Empty;

    string schemeadmission = string.Empty;
    static string clgcodeScheme { get { return Convert.ToString(HttpContext.Current.Session["clgcodeScheme"]); } set { HttpContext.Current.Session["clgcodeScheme"] = value; } }
    static string btyrScheme { get { return Convert.ToString(HttpContext.Current.Session["btyrScheme"]); } set { HttpContext.Current.Session["btyrScheme"] = value; } }
    string collegecode1Scheme = string.Empty;
    ReuasableMethods reuse = new ReuasableMethods();
    #endregion
    #region scheme event

    /// <summary>
    /// Looks up one student by the number typed in txtapplScheme and shows that student's scheme
    /// details. On a miss or empty input it clears the box and shows an alert instead. Every
    /// exception is swallowed, so a failed query leaves the panel as it was.
    /// </summary>
    protected void txtapplScheme_Changed(object sender, EventArgs e)
    {
        try
        {
            txt_schmdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            imgAlert.Attributes.Add("Style", " display:none;");
            tddet.Attributes.Add("Style", "display:none;");
            string appNo1 = string.Empty;
            string query = string.Empty;

            // Both radio options read the same text box; the radio choice matters only later, when
            // the query and the alert text are picked.
            if (radApplNo.Checked == true)
            {
                appNo1 = Convert.ToString(txtapplScheme.Text);
            }
            else if (radAdmNo.Checked == true)
            {
                appNo1 = Convert.ToString(txtapplScheme.Text);
            }

            if (!string.IsNullOrEmpty(appNo1))
            {
                // Doubling single quotes keeps a quote typed in the number from ending the SQL
                // string literal it is placed in.
                string safeAppNo = appNo1.Replace("'", "''");
                if (radApplNo.Checked == true)
                {
                    // By application number the match is on app_formno, skipping rows whose
                    // is_enroll is '2'; a null is_enroll counts as '0'.
                    query = " select app_no,app_formno,stud_name,a.degree_code,batch_year,a.college_code,c.Course_Name,dt.Dept_Name from applyn a,Degree d,Department dt,Course c where a.degree_code=d.degree_code and d.Dept_Code =dt.Dept_Code and c.Course_Id =d.Course_Id and app_formno='" + safeAppNo + "' and isnull(is_enroll,'0')<>'2' and a.college_code='" + collegecode1 + "' ";
                }
                else if (radAdmNo.Checked == true)
                {
                    // By admission number the match is on Registration.Roll_Admit, and the student
                    // must have CC=0, DelFlag=0 and an Exam_Flag other than 'Debar'.
                    query = " select r.app_no,app_formno,r.stud_name,a.degree_code,r.batch_year,a.college_code,c.Course_Name,dt.Dept_Name from applyn a,Degree d,Department dt,Course c,Registration r where a.degree_code=d.degree_code and d.Dept_Code =dt.Dept_Code and c.Course_Id =d.Course_Id and r.App_No=a.app_no and CC=0 and DelFlag=0 and r.Exam_Flag<>'Debar' and r.Roll_Admit='" + safeAppNo + "' and a.college_code='" + collegecode1 + "'";
                }
                ds.Clear();
                ds = d2.select_method_wo_parameter(query, "Text");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    // Only the first matching row is used if the query returns several.
                    lbstudnameScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["stud_name"]);
                    lbappnoScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["app_no"]);
                    lbscltypeScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["Course_Name"]);
                    lbstandScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["Dept_Name"]);
                    lbldegreeScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["degree_code"]);
                    lbyearScheme.Text = Convert.ToString(ds.Tables[0].Rows[0]["batch_year"]);
                    // Batch year and college code also go into session so later requests in this
                    // user's session can read them after the labels are rebuilt.
                    btyrScheme = Convert.ToString(ds.Tables[0].Rows[0]["batch_year"]);
                    lblclgSchemecode.Text = Convert.ToString(ds.Tables[0].Rows[0]["college_code"]);
                    clgcodeScheme = Convert.ToString(ds.Tables[0].Rows[0]["college_code"]);
                    txtamountScheme.Text = string.Empty;

                    // The trAdm row is shown only for an application-number lookup and hidden for
                    // an admission-number lookup.
                    if (radAdmNo.Checked == true)
                    {
                        trAdm.Visible = false;
                    }
                    else if (radApplNo.Checked == true)
                    {
                        trAdm.Visible = true;
                    }
                    tddet.Attributes.Add("Style", "display:block;");
                    loaddescScheme();
                    divSchemeSettings.Attributes.Add("Style", "display:block;");
                }
                else
                {
                    tddet.Attributes.Add("Style", "display:none;");
                    divSchemeSettings.Attributes.Add("Style", "display:block;");
                    txtapplScheme.Text = string.Empty;
                    imgdiv2Scheme.Visible = true;
                    if (radApplNo.Checked == true)
                    {
                        lbl_alertScheme.Text = "Please Enter Valid Application No";
                    }
                    else if (radAdmNo.Checked == true)
                    {
                        lbl_alertScheme.Text = "Please Enter Valid Admission No";
                    }
                }
            }
            else
            {
                tddet.Attributes.Add("Style", "display:none;");
                divSchemeSettings.Attributes.Add("Style", "display:block;");
                txtapplScheme.Text = string.Empty;
                imgdiv2Scheme.Visible = true;
                if (radApplNo.Checked == true)
                {
                    lbl_alertScheme.Text = "Please Enter Valid Application No";
                }
                else if (radAdmNo.Checked == true)
                {
                    lbl_alertScheme.Text = "Please Enter Valid Admission No";
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Switching to application-number mode resets the lookup box and detail panel and turns the
    /// due-paid checkbox off. radAdmNo_Change does the same but turns that checkbox on.
    /// </summary>
    protected void radApplNo_Change(object sender, EventArgs e)
    {
        bindcollegeScheme();
        lblappnoScheme.Text = "Application No";
        txtapplScheme.Text = "";
        tddet.Attributes.Add("Style", "display:none;");
        loaddescScheme();
        divSchemeSettings.Attributes.Add("Style", "display:block;");
        imgAlert.Attributes.Add("Style", " display:none;");
        txt_schmdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
        cbduepaid.Enabled = false;
    }
    protected void radAdmNo_Change(object sender, EventArgs e)
    {
        bindcollegeScheme();
        lblappnoScheme.Text = "Admission No";
        txtapplScheme.Text = "";
        tddet.Attributes.Add("Style", "display:none;");
        loaddescScheme();
        divSchemeSettings.Attributes.Add("Style", "display:block;");
        imgAlert.Attributes.Add("Style", " display:none;");
        txt_schmdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
        cbduepaid.Enabled = true;
    }

    #endregion

    /// <summary>
    /// Fills chklsfyear with this college's finance years, each shown as "start-end" in dd/mm/yyyy
    /// form with FinYearPK as its value, and then selects all of them.
    /// </summary>
    public void loadfinanceyear()
    {
        try
        {
            string finyear = "";
            string yrquery = "select distinct convert(nvarchar(15),FinYearStart,103) sdate,convert(nvarchar(15),FinYearEnd,103) edate,FinYearPK from FM_FinYearMaster where CollegeCode='" + ddl_college.SelectedValue + "'  order by FinYearPK desc";
            // The shared DataSet is reset first so tables from an earlier query cannot be read as
            // this one's result.
            ds.Dispose();
            ds.Reset();
            chkfyear.Checked = false;
            chklsfyear.Items.Clear();
            ds = d2.select_method_wo_parameter(yrquery, "text");
            // Tables[0] is read without checking the table count; any exception here is swallowed
            // and the list stays empty with chkfyear unchecked.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int yr = 0; yr < ds.Tables[0].Rows.Count; yr++)
                {
                    string bindyr = ds.Tables[0].Rows[yr]["sdate"].ToString() + '-' + ds.Tables[0].Rows[yr]["edate"].ToString();
                    string code = ds.Tables[0].Rows[yr]["FinYearPK"].ToString();
                    // The query sorts by FinYearPK descending and each item is inserted at the
                    // top, so the list ends up ascending. Example: rows 5, 4, 3 give items 3, 4,
                    // 5.
                    chklsfyear.Items.Insert(0, new ListItem(bindyr, code));
                }

                for (int i = 0; i < chklsfyear.Items.Count; i++)
                {
                    chklsfyear.Items[i].Selected = true;
                    // After the loop, finyear holds the last item's text, which is shown only when
                    // the list has exactly one entry.
                    finyear = Convert.ToString(chklsfyear.Items[i].Text);
                }
                if (chklsfyear.Items.Count == 1)
                {
                    txtfyear.Text = finyear + "";
                }
                else
                {
                    txtfyear.Text = "Finance Year(" + chklsfyear.Items.Count + ")";
                }
                chkfyear.Checked = true;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// After a single item changes, the summary text and select-all box are recomputed, and then
    /// the student grid is rebuilt for the new selection.
    /// </summary>
    protected void chklsfyear_selected(object sender, EventArgs e)
    {

        CallCheckboxListChange(chkfyear, chklsfyear, txtfyear, "Finance Year", "--Select--");
        loadGridStudent();


    }

    protected void chkfyear_changed(object sender, EventArgs e)
    {

        CallCheckboxChange(chkfyear, chklsfyear, txtfyear, "Finance Year", "--Select--");
        loadGridStudent();


    }

    /// <summary>
    /// Joins the selected values with "','" so the caller can wrap the result in quotes for a SQL
    /// IN list. Example: selected values 2 and 7 give "2','7". No selection gives an empty string.
    /// On an exception the list is cleared and whatever was built so far is returned.
    /// </summary>
    private string getCblSelectedValue(CheckBoxList cblSelected)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    if (sb.Length == 0)
                    {
                        sb.Append(Convert.ToString(cblSelected.Items[i].Value));
                    }

                    else
                    {
                        sb.Append("','" + Convert.ToString(cblSelected.Items[i].Value));
                    }

                }
            }
        }
        catch
        {
            cblSelected.Items.Clear();

        }
        return sb.ToString();

    }
    /// <summary>
    /// Same joining as getCblSelectedValue, but it uses each item's display text instead of its
    /// value.
    /// </summary>
    private string getCblSelectedText(CheckBoxList cblSelected)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            for (int i = 0; i < cblSelected.Items.Count; i++)
            {
                if (cblSelected.Items[i].Selected)
                {
                    if (sb.Length == 0)
                    {
                        sb.Append(Convert.ToString(cblSelected.Items[i].Text));
                    }

                    else
                    {
                        sb.Append("','" + Convert.ToString(cblSelected.Items[i].Text));
                    }

                }
            }
        }
        catch
        {
            cblSelected.Items.Clear();

        }
        return sb.ToString();

    }
    /// <summary>
    /// Applies the select-all checkbox to every item and writes a summary. With one item the
    /// summary is that item's text. Otherwise it is the label plus a count, e.g. "Finance Year(3)".
    /// Unchecking deselects everything and restores the default text.
    /// </summary>
    private void CallCheckboxChange(CheckBox cb, CheckBoxList cbl, TextBox txt, string dispst, string deft)
    {
        try
        {
            int cout = 0;
            string value = "";
            txt.Text = deft;
            if (cb.Checked == true)
            {
                for (cout = 0; cout < cbl.Items.Count; cout++)
                {
                    cbl.Items[cout].Selected = true;
                    value = Convert.ToString(cbl.Items[cout].Text);
                }
                // An empty list with the box checked falls to the count branch and shows e.g.
                // "Finance Year(0)".
                if (cbl.Items.Count == 1)
                {
                    txt.Text = value + "";
                }
                else
                {
                    txt.Text = dispst + "(" + cbl.Items.Count + ")";
                }
            }
            else
            {
                for (cout = 0; cout < cbl.Items.Count; cout++)
                {
                    cbl.Items[cout].Selected = false;
                }
                txt.Text = deft;
            }
        }
        catch
        {
        }
    }
    /// <summary>
    /// Recomputes the summary after single items change. The select-all box is cleared first and
    /// set again only when every item is selected. Example: 2 of 3 selected gives "Finance Year(2)"
    /// with the box unchecked.
    /// </summary>
    private void CallCheckboxListChange(CheckBox cb, CheckBoxList cbl, TextBox txt, string dipst, string deft)
    {
        try
        {
            int cout = 0;
            int cnt = 0;
            string value = "";
            cb.Checked = false;
            for (cout = 0; cout < cbl.Items.Count; cout++)
            {
                if (cbl.Items[cout].Selected)
                {
                    cnt++;
                    value = Convert.ToString(cbl.Items[cout].Text);
                }
            }
            // When nothing is selected, the text box keeps its previous value; it is not reset to
            // the default.
            if (cnt > 0)
            {
                if (cnt == 1)
                {
                    txt.Text = value + "";
                }
                else
                {
                    txt.Text = dipst + "(" + cnt + ")";
                }
                if (cbl.Items.Count == cnt)
                {
                    cb.Checked = true;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns true only when the user-based report setting for the current usercode is exactly
    /// "1"; any other value, including an empty one, gives false.
    /// </summary>
    protected bool UserbasedRights()
    {
        bool rights = false;
        string link = "select value from Master_Settings where settings='Finance Include User Based Report Settings'  and usercode='" + usercode + "'";
        string userbasedonrights = d2.GetFunction(link);
        if (userbasedonrights == "1")
        {
            rights = true;
        }
        return rights;
    }

    /// <summary>
    /// Shows the total debit posted today against miscellaneous headers in the current finance
    /// year, leaving out cancelled transactions.
    /// </summary>
    protected void getCollectionamount()
    {
        lblcollect.Text = string.Empty;
        double totalScholerCash = 0;
        double totalScholerCash1 = 0;
        string mode = string.Empty;

        if (rbl_rollnoNew.SelectedIndex == 0 || rbl_rollnoNew.SelectedIndex == 1 || rbl_rollnoNew.SelectedIndex == 2)
            mode = string.Empty;
        else
            mode = Convert.ToString(rbl_rollnoNew.SelectedIndex);



        string d = Convert.ToString(txt_date.Text);
        string finyear = d2.getCurrentFinanceYear(usercode, collegecode1);

        DateTime mdate;
        // The date must parse as d/M/yyyy, so both "5/3/2024" and "05/03/2024" are accepted.
        // Otherwise the method returns with the label left empty.
        if (!DateTime.TryParseExact(d, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out mdate))
            return;
        string sql = "select sum(debit) as debit from FT_FinDailyTransaction f,fm_headermaster h where f.headerfk=h.headerpk and hd_miscellaneous='1' and Transdate='" + mdate + "' and isnull(iscanceled,'0')<>'1'  and f.finyearfk='" + finyear + "'  ";

        // With user-based rights on, only transactions entered by this user are summed.
        if (UserbasedRights())
            sql += " and entryusercode='" + usercode + "'";

        // If the sum comes back empty or non-numeric, TryParse leaves 0, so the label shows "0".
        double.TryParse(Convert.ToString(d2.GetFunction(sql)), out totalScholerCash);

        totalScholerCash = totalScholerCash + totalScholerCash1;
        lblcollect.Text = Convert.ToString(totalScholerCash);
    }

    protected void txt_date_Changed(object sender, EventArgs e)
    {

        getCollectionamount();
    }

    /// <summary>
    /// Moves the whole balance into the amount box or back. Example: balance 500, checking gives
    /// amount 500 and balance 0; unchecking gives balance 500 and amount 0. The grid is then
    /// rebuilt.
    /// </summary>
    protected void chkGridSelectAll_Changed(object sender, EventArgs e)
    {
        if (chkGridSelectAll.Checked == true)
        {
            Txt_amt.Text = Convert.ToString(txt_balamt.Text);
            txt_balamt.Text = "0";
        }
        else
        {
            txt_balamt.Text = Convert.ToString(Txt_amt.Text);
            Txt_amt.Text = "0";
        }
        loadGridStudent();
    }

    #region get receipt no

    /// <summary>
    /// The temporary receipt number box is emptied and shown only when the EditReceiptNo setting
    /// for this user and college parses to 1. A missing or non-numeric value parses to 0 and hides
    /// it.
    /// </summary>
    protected void getEditableReceipt()
    {
        try
        {
            txttemprcpt.Text = string.Empty;
            double canEdit = 0;
            double.TryParse(Convert.ToString(d2.GetFunction("select LinkValue from New_InsSettings where LinkName='EditReceiptNo' and user_code ='" + usercode + "' and college_code ='" + ddl_college.SelectedValue + "' ")), out canEdit);
            if (canEdit == 1)
            {
                txttemprcpt.Visible = true;
            }
            else
            {
                txttemprcpt.Visible = false;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Static page method called from client script. It returns "2" for an empty number, "0" when
    /// no transaction uses that code and "1" when one does. On a SqlException it returns "error"
    /// plus the exception text. Other exceptions are not caught here.
    /// </summary>
    [WebMethod]
    public static string CheckReceiptNo(string tempRcptNo)
    {
        string RcptNoCount = "1";
        try
        {
            if (!string.IsNullOrEmpty(tempRcptNo))
            {
                DAccess2 d2 = new DAccess2();
                string isExist = d2.GetFunction(" select distinct top(1) Transcode from ft_findailytransaction where transcode = '" + tempRcptNo.Replace("'", "''") + "'");
                // An empty result, "0" or "-1" all count as no match, so the number is reported
                // free.
                if (string.IsNullOrEmpty(isExist) || isExist == "0" || isExist == "-1")
                {
                    RcptNoCount = "0";
                }
            }
            else
            {
                RcptNoCount = "2";
            }
        }
        catch (SqlException sx)
        {
            RcptNoCount = "error" + sx.ToString();
        }
        return RcptNoCount;
    }

    #endregion

    /// <summary>
    /// Hides the Term (cell 6) and Financial Year (cell 15) columns unless the first roll-number
    /// option is selected. It also makes the four amount boxes in every data row read-only.
    /// </summary>
    protected void grid_Details_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (rbl_rollnoNew.SelectedIndex != 0)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {

                string term = Convert.ToString(e.Row.Cells[6].Text);
                string fyear = Convert.ToString(e.Row.Cells[15].Text);

                // Header cells are hidden only when their text matches, but data cells at those
                // positions are always hidden, so the grid's column order must keep Term at 6 and
                // Financial Year at 15.
                if (term.Trim() == "Term")
                {
                    e.Row.Cells[6].Visible = false;
                }
                if (fyear.Trim() == "Financial Year")
                {
                    e.Row.Cells[15].Visible = false;
                }

            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[15].Visible = false;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Each data row's template must contain these four text boxes. A missing one gives a
            // null and an exception on the attribute calls below.
            TextBox txt_tot_amt = (TextBox)e.Row.Cells[1].FindControl("txt_tot_amt");
            TextBox txt_paid_amt = (TextBox)e.Row.Cells[1].FindControl("txt_paid_amt");
            TextBox txt_tobepaid_amt = (TextBox)e.Row.Cells[1].FindControl("txt_tobepaid_amt");
            TextBox txt_bal_amt = (TextBox)e.Row.Cells[1].FindControl("txt_bal_amt");

            // The HTML readonly attribute blocks typing in the browser. Browsers still post
            // readonly fields, so the server keeps receiving these values on postback.
            txt_tot_amt.Attributes.Add("readonly", "readonly");
            txt_paid_amt.Attributes.Add("readonly", "readonly");
            txt_tobepaid_amt.Attributes.Add("readonly", "readonly");
            txt_bal_amt.Attributes.Add("readonly", "readonly");

        }
    }
}
