// Temporary: members that the page calls and that are not written yet. Each entry leaves this file
// when its real implementation lands; the file is deleted when it is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

public class DAccess2
{
    public string featDegreeCode { get; set; }
    public string getCurrentFinanceYear(string usercode, string collegecode) { throw new NotImplementedException(); }
    public string GetFunction(string sql) { throw new NotImplementedException(); }
    public int insert_method(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public DataSet loadFeecategory(string collegecode, string usercode, ref string linkName) { throw new NotImplementedException(); }
    public DataSet select_method(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public DataSet select_method_wo_parameter(string sql, string type) { throw new NotImplementedException(); }
    public void sendErrorMail(Exception ex, string collegecode, string page) { throw new NotImplementedException(); }
    public int update_method_with_parameter(string sql, Hashtable parameters, string type) { throw new NotImplementedException(); }
    public int update_method_wo_parameter(string sql, string type) { throw new NotImplementedException(); }
}

public class ReuasableMethods
{
    public void bindCollegeToDropDown(string usercode, DropDownList ddl) { throw new NotImplementedException(); }
    public string returnMonthName(int month) { throw new NotImplementedException(); }
}

public class WebService
{
    public List<string> Getname(string sql) { throw new NotImplementedException(); }
}

public class HeaderLabelText
{
    public void setLabels(string columnfield, ref List<Label> labels, List<byte> fields) { throw new NotImplementedException(); }
}
