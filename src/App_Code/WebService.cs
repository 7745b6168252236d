using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Lookups for the autocomplete boxes.
/// </summary>
public class WebService
{
    // The first column of every row of the query.
    public List<string> Getname(string sqlQuery)
    {
        List<string> names = new List<string>();
        DataSet ds = new DAccess2().select_method_wo_parameter(sqlQuery, "Text");
        if (ds.Tables.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                names.Add(Convert.ToString(dr[0]));
            }
        }
        return names;
    }
}
