using System.Collections;
using System.Data;
using System.Globalization;
using System.Web.UI.WebControls;

/// <summary>
/// Helpers shared by the finance pages.
/// </summary>
public class ReuasableMethods
{
    DAccess2 d2 = new DAccess2();

    // The colleges in which the user holds finance header rights.
    public void bindCollegeToDropDown(string usercode, DropDownList ddl)
    {
        Hashtable hs = new Hashtable();
        hs.Add("@usercode", usercode);
        DataSet ds = d2.select_method("select collname,college_code from collinfo where college_code in (select CollegeCode from FS_HeaderPrivilage where UserCode=@usercode) order by college_code", hs, "Text");
        ddl.Items.Clear();
        ddl.DataSource = ds;
        ddl.DataTextField = "collname";
        ddl.DataValueField = "college_code";
        ddl.DataBind();
    }

    public string returnMonthName(int month)
    {
        return CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month);
    }
}
