using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;

/// <summary>
/// Data access of the finance pages. Every call opens the connection named "FinanceConnection" in
/// web.config through the ADO.NET provider named there, runs the command and closes it.
/// </summary>
public class DAccess2
{
    static ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings["FinanceConnection"];
    static DbProviderFactory factory = DbProviderFactories.GetFactory(connection.ProviderName);

    public string featDegreeCode { get; set; }

    private DbConnection openConnection()
    {
        DbConnection con = factory.CreateConnection();
        con.ConnectionString = connection.ConnectionString;
        con.Open();
        return con;
    }

    // type "sp" runs a stored procedure, any other ("Text", "TEXT", "text") command text.
    private DbCommand createCommand(DbConnection con, string sqlQuery, Hashtable parameters, string type)
    {
        DbCommand cmd = con.CreateCommand();
        cmd.CommandText = sqlQuery;
        cmd.CommandType = type.ToLower() == "sp" ? CommandType.StoredProcedure : CommandType.Text;
        if (parameters != null)
        {
            foreach (DictionaryEntry entry in parameters)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = Convert.ToString(entry.Key);
                param.Value = entry.Value ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
        }
        return cmd;
    }

    public DataSet select_method(string sqlQuery, Hashtable parameters, string type)
    {
        DataSet ds = new DataSet();
        using (DbConnection con = openConnection())
        {
            DbDataAdapter da = factory.CreateDataAdapter();
            da.SelectCommand = createCommand(con, sqlQuery, parameters, type);
            da.Fill(ds);
        }
        return ds;
    }

    public DataSet select_method_wo_parameter(string sqlQuery, string type)
    {
        return select_method(sqlQuery, null, type);
    }

    // Returns the number of rows changed.
    public int update_method_with_parameter(string sqlQuery, Hashtable parameters, string type)
    {
        using (DbConnection con = openConnection())
        {
            return createCommand(con, sqlQuery, parameters, type).ExecuteNonQuery();
        }
    }

    public int update_method_wo_parameter(string sqlQuery, string type)
    {
        return update_method_with_parameter(sqlQuery, null, type);
    }

    public int insert_method(string sqlQuery, Hashtable parameters, string type)
    {
        return update_method_with_parameter(sqlQuery, parameters, type);
    }

    // The first column of the first row: "0" when there is no row, "" when it is null.
    public string GetFunction(string sqlQuery, Hashtable parameters = null)
    {
        return getValue(sqlQuery, parameters);
    }

    private string getValue(string sqlQuery, Hashtable parameters)
    {
        using (DbConnection con = openConnection())
        {
            object value = createCommand(con, sqlQuery, parameters, "Text").ExecuteScalar();
            return value == null ? "0" : Convert.ToString(value);
        }
    }

    // The college's finance year that holds today's date ("0" when there is none).
    public string getCurrentFinanceYear(string usercode, string collegecode)
    {
        Hashtable hs = new Hashtable();
        hs.Add("@collegecode", collegecode);
        hs.Add("@today", DateTime.Today);
        return getValue("select FinYearPK from FM_FinYearMaster where CollegeCode=@collegecode and FinYearStart<=@today and FinYearEnd>=@today", hs);
    }

    // The college's fee categories (TextVal/TextCode) as the user's "Fee Yearwise" setting divides the
    // course: 0 semesters ("1 Semester", ...), 1 years ("1 Year", ...), 2 terms ("Term 1", ...); linkName
    // gets the caption of that division.
    public DataSet loadFeecategory(string collegecode, string usercode, ref string linkName)
    {
        Hashtable hs = new Hashtable();
        hs.Add("@usercode", usercode);
        hs.Add("@collegecode", collegecode);
        string linkValue = getValue("select LinkValue from New_InsSettings where LinkName='Fee Yearwise' and user_code=@usercode and college_code=@collegecode", hs);
        linkName = linkValue == "1" ? "Year" : linkValue == "2" ? "Term" : "Semester";
        hs.Add("@pattern", linkName == "Term" ? "Term %" : "% " + linkName);
        return select_method("select TextVal,TextCode from textvaltable where TextCriteria='FEECA' and college_code=@collegecode and TextVal like @pattern order by len(TextVal),TextVal", hs, "Text");
    }

    // Records the error in App_Data/Errors.log (no mail server is named).
    public void sendErrorMail(Exception ex, string collegecode, string page)
    {
        string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
        File.AppendAllText(Path.Combine(folder, "Errors.log"), DateTime.Now + " college " + collegecode + " " + page + ": " + ex + Environment.NewLine);
    }
}
