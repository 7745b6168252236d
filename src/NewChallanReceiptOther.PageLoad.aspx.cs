/*
 * Prepares the fee collection page on every request. A visitor with no session user code is sent
 * back to the start page. The session user, college and group codes are copied into page fields
 * that the other handlers read. On the first load only, it fills the college and scheme lists, the
 * member-number choices, today's date and the finance year, then runs the setup handlers. On every
 * load the selected college replaces the session college code, and the payment-mode state is
 * restored last.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect(string) ends the response, so without a user code none of the code below runs.
        if (Session["usercode"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        usercode = Convert.ToString(Session["usercode"]);
        collegecode1 = Convert.ToString(Session["collegecode"]);
        singleuser = Convert.ToString(Session["single_user"]);
        group_user = Convert.ToString(Session["group_code"]);
        if (!IsPostBack)
        {
            reUse.bindCollegeToDropDown(usercode, ddl_college);
            bindcollegeScheme();
        }
        // Once the college list is filled, its selection wins over the session value, so later
        // handlers and postbacks work on the chosen college.
        if (ddl_college.Items.Count > 0)
        {
            collegecode1 = Convert.ToString(ddl_college.SelectedValue);
        }
        if (ddlcollegeScheme.Items.Count > 0)
        {
            collegecode1Scheme = Convert.ToString(ddlcollegeScheme.SelectedValue);
        }
        collegecode = collegecode1;
        usercodestat = usercode;
        collegecodestat = collegecode1;
        if (!IsPostBack)
        {
            setLabelText();
            txt_date.Text = DateTime.Now.ToString("dd/MM/yyyy");
            rbl_rollno.Items.Add(new ListItem("Roll No", "0"));
            rbl_rollno.Items.Add(new ListItem("Reg No", "1"));
            rbl_rollno.Items.Add(new ListItem("Admin No", "2"));
            rbl_rollno.Items.Add(new ListItem("App No", "3"));
            rbl_rollno.Items.Add(new ListItem("Smartcard No", "4"));
            chosedmode = 0;
            loadfinanceyear();
            headerSlecetionChanged();
            getEditableReceipt();
            rdo_receipt_CheckedChanged(sender, e);
            rbl_rollnoNew_OnSelectedIndexChanged(sender, e);
            LoadYearSemester(string.Empty);
            showSchemeSettings(collegecode1, usercode);
            headerbind();
            ledgerbind();
        }
        maintainPaymedeState();
    }
}
