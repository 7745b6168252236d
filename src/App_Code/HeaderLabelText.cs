using System.Collections.Generic;
using System.Web.UI.WebControls;

/// <summary>
/// Captions of the institution's levels on the finance pages.
/// </summary>
public class HeaderLabelText
{
    // By field number: 0 college, 1 batch, 2 degree, 3 department, 4 semester. No table holds other
    // captions for a user or group (columnfield), so every user gets these.
    static readonly string[] captions = { "College", "Batch", "Degree", "Department", "Semester" };

    public void setLabels(string columnfield, ref List<Label> labels, List<byte> fields)
    {
        for (int i = 0; i < labels.Count && i < fields.Count; i++)
        {
            labels[i].Text = captions[fields[i]];
        }
    }
}
