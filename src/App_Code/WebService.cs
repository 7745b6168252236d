using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Lookups for the autocomplete boxes.
/// </summary>
public class WebService
{
    // The first column of every row of the query (with its @-parameters, if any).
    public List<string> Getname(string sqlQuery, Hashtable parameters = null)
    {
        List<string> names = new List<string>();
        DataSet ds = new DAccess2().select_method(sqlQuery, parameters, "Text");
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
