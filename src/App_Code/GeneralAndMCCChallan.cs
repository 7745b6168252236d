/*
 * Builds the printable HTML of one challan as a single string: a header table with two 70px logos
 * around the college name and title, a number, date and payer block, a bordered particulars table,
 * a total row, the amount in words and a caller-supplied footer. Every value arrives ready-made,
 * and only row numbering and two-decimal formatting happen here. The three subclasses add nothing
 * and render the same markup.
 */
using System;
using System.Data;
using System.Text;

/// <summary>
/// The challan print formats that the ChallanPrintFormat setting chooses (1 to 4). They share the
/// general layout: college, title and number, payer, the particulars with their amounts, the total
/// and the total in words.
/// </summary>
public class GeneralAndMCCChallan
{
    public string challanHtml(string college, string logoLeft, string logoRight, string title, string number, string date, string[] payer, DataTable lines, double total, string words, string footer)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("<div style='width:700px; font-family:Arial; font-size:13px;'><table style='width:100%;'><tr><td><img src='" + logoLeft + "' style='width:70px; height:70px;' /></td><td style='text-align:center;'><b>" + college + "</b><br />" + title + "</td><td style='text-align:right;'><img src='" + logoRight + "' style='width:70px; height:70px;' /></td></tr></table>");
        // The payer array needs at least three entries: [0] follows "Name :", [1] sits
        // right-aligned beside it and [2] fills a full-width row.
        sb.Append("<table style='width:100%;'><tr><td>" + title + " No : " + number + "</td><td style='text-align:right;'>Date : " + date + "</td></tr><tr><td>Name : " + payer[0] + "</td><td style='text-align:right;'>" + payer[1] + "</td></tr><tr><td colspan='2'>" + payer[2] + "</td></tr></table>");
        sb.Append("<table border='1' cellspacing='0' style='width:100%;'><tr><th>S.No</th><th>Particulars</th><th>Amount</th></tr>");
        for (int i = 0; i < lines.Rows.Count; i++)
        {
            // Rows need "Particulars" and "Amount" columns; numbering starts at 1 and amounts
            // print to two places, so 1500 becomes 1500.00.
            sb.Append("<tr><td>" + (i + 1) + "</td><td>" + Convert.ToString(lines.Rows[i]["Particulars"]) + "</td><td style='text-align:right;'>" + Convert.ToDouble(lines.Rows[i]["Amount"]).ToString("0.00") + "</td></tr>");
        }
        // The total is printed as passed in and is not summed from the rows.
        sb.Append("<tr><td colspan='2' style='text-align:right;'>Total</td><td style='text-align:right;'>" + total.ToString("0.00") + "</td></tr></table><p>Rupees " + words + " Only</p>" + footer + "</div>");
        return sb.ToString();
    }
}

/// <summary>
/// Inherits challanHtml unchanged.
/// </summary>
public class GeneralAndNECChallan : GeneralAndMCCChallan { }

public class NewCollegeChallan : GeneralAndMCCChallan { }

public class UITChallan : GeneralAndMCCChallan { }
