/*
 * Backs the page's add-fee popup and the inventory filter lists. The save handler reads the ledger
 * grid and picks a branch from rbl_rollnoNew. Each branch resolves a member key from a different
 * input box and writes one FT_FeeAllot row per ledger with a non-zero amount. Each write is a
 * single "if exists update else insert" batch. The save handler then refreshes Txt_amt and the
 * matching grid and shows the alert overlay. The inventory handlers cascade downward: a header
 * change rebinds sub-headers, then item codes, then item names. Each bind clears its list, selects
 * every item it loads and puts the count in its caption.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.UI.WebControls;

public partial class NewChallanReceiptOther : System.Web.UI.Page
{
/// <summary>
/// Each branch of rbl_rollnoNew reads a different input: 0 uses txt_rollno with the selected terms,
/// 1 uses txtroll_staff, 2 uses txtname_vendor, and 3 first upserts a vendor master row from the
/// "other" boxes. savestudent becomes true once any ledger row is written. term is set only when
/// the first branch has a number but no term. These two flags choose the alert text at the end.
/// </summary>
protected void btnpopLedgersave_Click(object sender, EventArgs e)
{
    bool savestudent = false;
    bool term = false;
    // The alert overlay is hidden first and shown again after all branches finish, so it always
    // appears once per click.
    imgAlert.Attributes.Add("Style", " display:none;");
    if (grid_HeaderLedger.Rows.Count > 0)
    {

        double totalfeeamount = 0;
        string memberCode = string.Empty;
        if (rbl_rollnoNew.SelectedIndex == 0)
        {
            string enrlorrollorregno = string.Empty;
            string EnrollmentNo = txt_rollno.Text.Trim().Replace("'", "''");
            string finyear = d2.getCurrentFinanceYear(usercode, collegecode1);
            string Term = Convert.ToString(GetSelectedItemsValue(cblsemadd));
            string studcheckAll = string.Empty;
            if (EnrollmentNo != "")
            {
                if (!string.IsNullOrEmpty(Term))
                {
                    string finYeare = Convert.ToString(GetSelectedItemsValue(chklsfyear));
                    // When more than one financial year is ticked, the current finance year for
                    // the user and college is used instead. A single ticked year is used as is.
                    if (finYeare.Contains(",")) finYeare = finyear;
                    // row is a page member, not a local, and every branch's loop reuses it as its
                    // counter.
                    for (row = 0; row < grid_HeaderLedger.Rows.Count; row++)
                    {
                        Label lbl_gridheader = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_headeridpop");
                        Label lbl_gridledger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_ledgeridpop");
                        Label lbl_gridlerger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_legerpop");
                        TextBox txt_gridnameLedger = (TextBox)grid_HeaderLedger.Rows[row].FindControl("txt_NewLedger");

                        string HeaderFK = lbl_gridheader.Text;
                        string ledgerFK = lbl_gridledger.Text;
                        string LedgerName = lbl_gridlerger.Text;
                        string actgroup = string.Empty;
                        string finyearfk = string.Empty;
                        string alloteamt = txt_gridnameLedger.Text;
                        string seat = string.Empty;
                        string strsthc = string.Empty;
                        string orderbyhdf = string.Empty;
                        string appno = string.Empty;
                        string groupby = string.Empty;
                        string batchyear = string.Empty;
                        string cursem = string.Empty;

                        if (alloteamt != "")
                        {
                            double alloteamt1 = Convert.ToDouble(alloteamt);
                            if (Convert.ToDouble(alloteamt) != 0)
                            {
                                // The amount is rewritten with round-trip format and invariant
                                // culture, so the SQL always gets a '.' decimal separator; for
                                // example, 1500.5 becomes "1500.5".
                                alloteamt = alloteamt1.ToString("R", CultureInfo.InvariantCulture);
                                string selqueryh = " select seattype,r.Current_Semester,r.Batch_Year,a.app_no  from applyn a,Registration r where a.app_no=r.App_No  and r.college_code=" + collegecode1 + " ";
                                // rbl_rollno picks the lookup column. 0 uses Roll_No, 1 uses
                                // Reg_No, 2 uses Roll_admit and 4 uses smart_serial_no. Any other
                                // value searches applyn by application form number. That query has
                                // no Current_Semester column, which is why cursem defaults to "1"
                                // and is only read back when the value is not 3.
                                if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0)
                                {
                                    selqueryh = selqueryh + "  and r.Roll_No =  '" + EnrollmentNo + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
                                {
                                    selqueryh = selqueryh + " and  R.Reg_No = '" + EnrollmentNo + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
                                {
                                    selqueryh = selqueryh + " and  R.Roll_admit = '" + EnrollmentNo + "' ";
                                }
                                else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
                                {
                                    selqueryh = selqueryh + " and  R.smart_serial_no = '" + EnrollmentNo + "' ";
                                }
                                else
                                {
                                    selqueryh = "select seattype,batch_year,app_no from applyn where  college_code=" + collegecode1 + " and app_formno ='" + EnrollmentNo + "'";
                                }
                                cursem = "1";
                                DataSet dsh = new DataSet();
                                dsh = d2.select_method_wo_parameter(selqueryh, "Text");
                                // When no student matches, this ledger row is skipped silently and
                                // savestudent stays false for it.
                                if (dsh.Tables.Count > 0 && dsh.Tables[0].Rows.Count > 0)
                                {
                                    strsthc = Convert.ToString(dsh.Tables[0].Rows[0]["seattype"]);
                                    batchyear = Convert.ToString(dsh.Tables[0].Rows[0]["batch_year"]);
                                    memberCode = Convert.ToString(dsh.Tables[0].Rows[0]["app_no"]);
                                    if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 3)
                                    {
                                        cursem = Convert.ToString(dsh.Tables[0].Rows[0]["Current_Semester"]);
                                    }
                                    if (cursem != "" && batchyear != "")
                                    {
                                        // One allotment is written per ticked term, with the term
                                        // value as FeeCategory. A 500 amount with two terms ticked
                                        // adds 1000 to the total.
                                        for (int i = 0; i < cblsemadd.Items.Count; i++)
                                        {
                                            if (cblsemadd.Items[i].Selected == true)
                                            {
                                                string feechk = "";
                                                string insquery = "";
                                                // A new row gets the amount as FeeAmount,
                                                // TotalAmount and BalAmount, with MemType 1, PayMode
                                                // 1, zero government amount and zero deduct reason,
                                                // and today's date as MM/dd/yyyy.
                                                string settingInsert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) VALUES('"
                                                     + System.DateTime.Now.ToString("MM/dd/yyyy") + "',1,1," + memberCode + "," + ledgerFK + "," + HeaderFK + "," + alloteamt + "," + alloteamt + "," + cblsemadd.Items[i].Value + "," + alloteamt + "," + finYeare + ",0,0) ";
                                                feechk = " select * from FT_FeeAllot where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + cblsemadd.Items[i].Value + "')  and App_No in('" + memberCode + "') and finyearfk='" + finYeare + "'";
                                                insquery = "  update FT_FeeAllot set AllotDate='" + System.DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=1,FeeAmount=isnull(FeeAmount,0)+" + alloteamt + ",BalAmount=isnull(BalAmount,0)+" + alloteamt + ",TotalAmount=isnull(TotalAmount,0)+" + alloteamt + " where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + cblsemadd.Items[i].Value + "')  and App_No in('" + memberCode + "') and finyearfk='" + finYeare + "'";
                                                // The existence check and the update use the same
                                                // ledger, header, category, member and year keys as
                                                // the insert. Saving again therefore adds to the
                                                // existing amounts instead of creating a duplicate;
                                                // for example, 1000 plus a new 500 gives 1500 in all
                                                // three amount columns. isnull treats a missing
                                                // amount as 0.
                                                string saveDetails = " if exists ( " + feechk + " ) " + insquery + " else " + settingInsert + " ";
                                                d2.update_method_wo_parameter(saveDetails, "Text");
                                                savestudent = true;



                                                totalfeeamount = totalfeeamount + Convert.ToDouble(alloteamt);

                                            }

                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    term = true;
                }
            }
            // Txt_amt receives only the total written in this click, not any earlier amount, and
            // only when hideGridFeeAmt, hideGridDedAmt, hideGridTotAmt or hideGridPaidAmt returns
            // false.
            if (hideGridFeeAmt() == false || hideGridDedAmt() == false || hideGridTotAmt() == false || hideGridPaidAmt() == false)
            {
                Txt_amt.Text = totalfeeamount.ToString();
            }
            loadGridStudent();
        }
        else if (rbl_rollnoNew.SelectedIndex == 1)
        {
            string EnrollmentNo = txtroll_staff.Text.Trim().Replace("'", "''");
            string finyear = d2.getCurrentFinanceYear(usercode, collegecode1);
            if (EnrollmentNo != "")
            {
                for (row = 0; row < grid_HeaderLedger.Rows.Count; row++)
                {
                    Label lbl_gridheader = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_headeridpop");
                    Label lbl_gridledger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_ledgeridpop");
                    Label lbl_gridlerger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_legerpop");
                    TextBox txt_gridnameLedger = (TextBox)grid_HeaderLedger.Rows[row].FindControl("txt_NewLedger");

                    string HeaderFK = lbl_gridheader.Text;
                    string ledgerFK = lbl_gridledger.Text;
                    string LedgerName = lbl_gridlerger.Text;
                    string alloteamt = txt_gridnameLedger.Text;
                    string seattype = string.Empty;
                    string batchyear = "0";

                    if (alloteamt != "")
                    {
                        double alloteamt1 = Convert.ToDouble(alloteamt);
                        if (Convert.ToDouble(alloteamt) != 0)
                        {
                            alloteamt = alloteamt1.ToString("R", CultureInfo.InvariantCulture);

                            // The staff's appl_id becomes the member key. It is looked up again
                            // for every ledger row, and an empty or "0" result skips that row.
                            memberCode = d2.GetFunction("select a.appl_id from staffmaster s,staff_appl_master a where s.appl_no=a.appl_no and s.staff_code='" + EnrollmentNo + "' and s.college_code=" + collegecode1 + " ");

                            if (memberCode != "" && memberCode != "0")
                            {
                                seattype = batchyear;
                                string mem_type = "1";
                                // Inside this branch the selected index is always 1, so mem_type
                                // is "2". The other switches likewise give "3" for vendors and "4"
                                // for others.
                                switch (rbl_rollnoNew.SelectedIndex)
                                {
                                    case 0:
                                        {
                                            mem_type = "1";
                                        }
                                        break;
                                    case 1:
                                        {
                                            mem_type = "2";
                                        }
                                        break;
                                    case 2:
                                        {
                                            mem_type = "3";
                                        }
                                        break;
                                    case 3:
                                        {
                                            mem_type = "4";
                                        }
                                        break;

                                }
                                string feechk = "";
                                string insquery = "";
                                // Staff, vendor and other allotments use "0" as FeeCategory and
                                // the current finance year, since these branches have no term or
                                // year lists.
                                string settingInsert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) VALUES('"
                                     + System.DateTime.Now.ToString("MM/dd/yyyy") + "'," + mem_type + ",1," + memberCode + "," + ledgerFK + "," + HeaderFK + "," + alloteamt + "," + alloteamt + "," + batchyear + "," + alloteamt + "," + finyear + ",0,0) ";
                                feechk = " select * from FT_FeeAllot where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                insquery = "  update FT_FeeAllot set AllotDate='" + System.DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + mem_type + ",FeeAmount=isnull(FeeAmount,0)+" + alloteamt + ",BalAmount=isnull(BalAmount,0)+" + alloteamt + ",TotalAmount=isnull(TotalAmount,0)+" + alloteamt + " where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                string saveDetails = " if exists ( " + feechk + " ) " + insquery + " else " + settingInsert + " ";
                                d2.update_method_wo_parameter(saveDetails, "Text");
                                savestudent = true;
                                totalfeeamount = totalfeeamount + Convert.ToDouble(alloteamt);
                            }
                        }
                    }
                }
            }
            if (hideGridFeeAmt() == false || hideGridDedAmt() == false || hideGridTotAmt() == false || hideGridPaidAmt() == false)
            {
                Txt_amt.Text = totalfeeamount.ToString();
            }
            loadGridStaff();
        }
        else if (rbl_rollnoNew.SelectedIndex == 2)
        {
            string EnrollmentNo = txtname_vendor.Text.Trim();
            try
            {
                // The vendor code is the dash-separated part at index max(2, parts − 1).
                // "ABC-Name-V12" gives "V12", and "A-B-C-D" gives "D". Text with fewer than three
                // parts throws, which leaves the code empty so that nothing is saved.
                EnrollmentNo = EnrollmentNo.Split('-')[Math.Max(2, EnrollmentNo.Split('-').Length - 1)].Replace("'", "''");
            }
            catch
            {
                EnrollmentNo = "";

            }

            string finyear = d2.getCurrentFinanceYear(usercode, collegecode1);
            if (EnrollmentNo != "")
            {
                for (row = 0; row < grid_HeaderLedger.Rows.Count; row++)
                {
                    Label lbl_gridheader = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_headeridpop");
                    Label lbl_gridledger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_ledgeridpop");
                    Label lbl_gridlerger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_legerpop");
                    TextBox txt_gridnameLedger = (TextBox)grid_HeaderLedger.Rows[row].FindControl("txt_NewLedger");

                    string HeaderFK = lbl_gridheader.Text;
                    string ledgerFK = lbl_gridledger.Text;
                    string LedgerName = lbl_gridlerger.Text;
                    string alloteamt = txt_gridnameLedger.Text;
                    string seattype = string.Empty;
                    string batchyear = "0";

                    if (alloteamt != "")
                    {
                        double alloteamt1 = Convert.ToDouble(alloteamt);
                        if (Convert.ToDouble(alloteamt) != 0)
                        {
                            alloteamt = alloteamt1.ToString("R", CultureInfo.InvariantCulture);
                            memberCode = EnrollmentNo;
                            if (memberCode != "" && memberCode != "0")
                            {
                                seattype = batchyear;
                                string mem_type = "1";
                                switch (rbl_rollnoNew.SelectedIndex)
                                {
                                    case 0:
                                        {
                                            mem_type = "1";
                                        }
                                        break;
                                    case 1:
                                        {
                                            mem_type = "2";
                                        }
                                        break;
                                    case 2:
                                        {
                                            mem_type = "3";
                                        }
                                        break;
                                    case 3:
                                        {
                                            mem_type = "4";
                                        }
                                        break;

                                }
                                string feechk = "";
                                string insquery = "";
                                // The vendor code goes in quoted as text. The staff and other
                                // branches insert their numeric key unquoted.
                                string settingInsert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) VALUES('"
                                     + System.DateTime.Now.ToString("MM/dd/yyyy") + "'," + mem_type + ",1,'" + memberCode + "'," + ledgerFK + "," + HeaderFK + "," + alloteamt + "," + alloteamt + "," + batchyear + "," + alloteamt + "," + finyear + ",0,0) ";
                                feechk = " select * from FT_FeeAllot where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                insquery = "  update FT_FeeAllot set AllotDate='" + System.DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + mem_type + ",FeeAmount=isnull(FeeAmount,0)+" + alloteamt + ",BalAmount=isnull(BalAmount,0)+" + alloteamt + ",TotalAmount=isnull(TotalAmount,0)+" + alloteamt + " where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                string saveDetails = " if exists ( " + feechk + " ) " + insquery + " else " + settingInsert + " ";
                                d2.update_method_wo_parameter(saveDetails, "Text");
                                savestudent = true;
                                totalfeeamount = totalfeeamount + Convert.ToDouble(alloteamt);
                            }
                        }
                    }
                }
            }

            if (hideGridFeeAmt() == false || hideGridDedAmt() == false || hideGridTotAmt() == false || hideGridPaidAmt() == false)
            {
                Txt_amt.Text = totalfeeamount.ToString();
            }
            loadGridVendor();
        }
        else if (rbl_rollnoNew.SelectedIndex == 3)
        {
            // A fresh code from generateVendorCode is used only when no vendor with this name,
            // mobile number and VendorType -5 exists. Otherwise only the address, city and company
            // name are updated.
            string vendornm = generateVendorCode().Trim();
            string name = Convert.ToString(txtroll_other.Text.Trim()).Replace("'", "''");
            string Mob = Convert.ToString(txt_otherMobile.Text.Trim()).Replace("'", "''");
            try
            {
                d2.update_method_wo_parameter("if not exists (select VendorCode from co_vendormaster where vendorname='" + name + "' and VendorMobileNo='" + Mob + "'  and VendorType=-5) insert into co_vendormaster  (VendorCode,vendorname,VendorMobileNo,VendorAddress,VendorCity,VendorCompName,VendorType) values ('" + vendornm + "','" + name + "','" + Mob + "','" + txtAdd1_Other.Text.Trim().Replace("'", "''") + "','" + txtAdd2_Other.Text.Trim().Replace("'", "''") + "','" + txtname_other.Text.Trim().Replace("'", "''") + "',-5) else update co_vendormaster set VendorAddress='" + txtAdd1_Other.Text.Trim().Replace("'", "''") + "',VendorCity='" + txtAdd2_Other.Text.Trim().Replace("'", "''") + "',VendorCompName='" + txtname_other.Text.Trim().Replace("'", "''") + "'  where vendorname='" + name + "' and VendorMobileNo='" + Mob + "'  and VendorType=-5 ", "Text");
            }
            catch (Exception ex)
            {
                // A failed upsert is sent through sendErrorMail and the handler carries on to the
                // lookup below.
                d2.sendErrorMail(ex, collegecode1, "ChallanReceipt");
            }
            // The stored code is read back by name and mobile number because an existing vendor
            // keeps its old code, not the one just generated.
            vendornm = d2.GetFunction("select VendorCode from co_vendormaster where vendorname='" + name + "' and VendorMobileNo='" + Mob + "'  and VendorType=-5").Trim();
            if (vendornm != "" && vendornm != "0")
            {
                string finyear = d2.getCurrentFinanceYear(usercode, collegecode1);

                // The allotment is keyed on VendorPK, not on the code. A missing key skips every
                // ledger row.
                string vendorPK = d2.GetFunction("select VendorPK from co_vendormaster where VendorCode='" + vendornm + "'  and VendorType=-5").Trim();
                if (vendorPK != "" && vendorPK != "0")
                {
                    for (row = 0; row < grid_HeaderLedger.Rows.Count; row++)
                    {
                        Label lbl_gridheader = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_headeridpop");
                        Label lbl_gridledger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_ledgeridpop");
                        Label lbl_gridlerger = (Label)grid_HeaderLedger.Rows[row].FindControl("lbl_legerpop");
                        TextBox txt_gridnameLedger = (TextBox)grid_HeaderLedger.Rows[row].FindControl("txt_NewLedger");

                        string HeaderFK = lbl_gridheader.Text;
                        string ledgerFK = lbl_gridledger.Text;
                        string LedgerName = lbl_gridlerger.Text;
                        string alloteamt = txt_gridnameLedger.Text;
                        string seattype = string.Empty;
                        string batchyear = "0";

                        if (alloteamt != "")
                        {
                            double alloteamt1 = Convert.ToDouble(alloteamt);
                            if (Convert.ToDouble(alloteamt) != 0)
                            {
                                alloteamt = alloteamt1.ToString("R", CultureInfo.InvariantCulture);
                                memberCode = vendorPK;

                                if (memberCode != "" && memberCode != "0")
                                {
                                    seattype = batchyear;
                                    string mem_type = "1";
                                    switch (rbl_rollnoNew.SelectedIndex)
                                    {
                                        case 0:
                                            {
                                                mem_type = "1";
                                            }
                                            break;
                                        case 1:
                                            {
                                                mem_type = "2";
                                            }
                                            break;
                                        case 2:
                                            {
                                                mem_type = "3";
                                            }
                                            break;
                                        case 3:
                                            {
                                                mem_type = "4";
                                            }
                                            break;

                                    }
                                    string feechk = "";
                                    string insquery = "";
                                    string settingInsert = " INSERT INTO FT_FeeAllot(AllotDate,MemType,PayMode,App_No,LedgerFK,HeaderFK,FeeAmount,TotalAmount,FeeCategory,BalAmount,FinYearFK,FromGovtAmt, DeductReason) VALUES('"
                                         + System.DateTime.Now.ToString("MM/dd/yyyy") + "'," + mem_type + ",1," + memberCode + "," + ledgerFK + "," + HeaderFK + "," + alloteamt + "," + alloteamt + "," + batchyear + "," + alloteamt + "," + finyear + ",0,0) ";
                                    feechk = " select * from FT_FeeAllot where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                    insquery = "  update FT_FeeAllot set AllotDate='" + System.DateTime.Now.ToString("MM/dd/yyyy") + "', MemType=" + mem_type + ",FeeAmount=isnull(FeeAmount,0)+" + alloteamt + ",BalAmount=isnull(BalAmount,0)+" + alloteamt + ",TotalAmount=isnull(TotalAmount,0)+" + alloteamt + " where LedgerFK in('" + ledgerFK + "') and HeaderFK in('" + HeaderFK + "') and FeeCategory in('" + batchyear + "')  and App_No in('" + memberCode + "') and finyearfk='" + finyear + "'";
                                    string saveDetails = " if exists ( " + feechk + " ) " + insquery + " else " + settingInsert + " ";
                                    d2.update_method_wo_parameter(saveDetails, "Text");
                                    savestudent = true;
                                    totalfeeamount = totalfeeamount + Convert.ToDouble(alloteamt);
                                }
                            }
                        }
                    }
                }
                // This refresh sits inside the vendor-found block. When the vendor cannot be read
                // back, Txt_amt and the others grid are left as they were.
                if (hideGridFeeAmt() == false || hideGridDedAmt() == false || hideGridTotAmt() == false || hideGridPaidAmt() == false)
                {
                    Txt_amt.Text = totalfeeamount.ToString();
                }
                loadGridOthers();
            }
        }
    }

    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");

    // Precedence is saved first, then the missing-term message, then "Not Saved". "Not Saved" also
    // covers an empty ledger grid, a blank number and cases where every amount is zero. The popup
    // closes only on success.
    if (savestudent == true)
    {
        btn_ledgersave.Visible = false;
        btn_ledgerExit.Visible = false;
        lbl_alert.Text = "Saved Sucessfully";
        div_HeaderLed.Attributes.Add("Style", "display:none");
    }
    else if (term == true)
    {
        lbl_alert.Text = "Please Select Term!";
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }
    else if (savestudent == false)
    {
        lbl_alert.Text = "Not Saved";
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }

}
/// <summary>
/// Changing the inventory ledger clears the shown total and keeps the header/ledger popup open.
/// </summary>
protected void ddlLedgerInv_Indexchange(object sender, EventArgs e)
{
    try
    {
        lblInvTotAmount.Text = "";
        div_HeaderLed.Attributes.Add("Style", "display:block;");
    }
    catch
    {
    }
}

/// <summary>
/// Loads the ledgers with LedgerMode 0 that this user is privileged for in the current college,
/// distinct by key and name. When nothing matches, the list stays empty. Errors are swallowed, so a
/// failed query also leaves it empty.
/// </summary>
public void ledgerbindInv()
{
    try
    {
        ddlLedgerInv.Items.Clear();

        string SelectQ = "SELECT distinct LedgerPK,LedgerName FROM FM_LedgerMaster L,FS_LedgerPrivilage P WHERE L.LedgerPK = P.LedgerFK " +
        "   AND P.CollegeCode = L.CollegeCode  and l.LedgerMode=0   AND P. UserCode = " + usercode + " AND L.CollegeCode = " + collegecode1 + "";

        ds = d2.select_method_wo_parameter(SelectQ, "Text");
        if (ds.Tables[0].Rows.Count > 0)
        {
            ddlLedgerInv.DataSource = ds;
            ddlLedgerInv.DataTextField = "LedgerName";
            ddlLedgerInv.DataValueField = "LedgerPK";
            ddlLedgerInv.DataBind();
        }
    }
    catch (Exception ex)
    {
    }
}


/// <summary>
/// After the check-all state changes, the sub-headers are rebound first, so the item codes and
/// names are rebuilt from the new sub-header selection.
/// </summary>
protected void cbItemHcInv_ChekedChange(object sender, EventArgs e)
{
    CallCheckBoxChangedEvent(cblItemHcInv, cbItemHcInv, txtItemHcInv, "Item Header");
    itemSHdrBindInv();
    itemCodeBindInv();
    itemNameBindInv();
}
protected void cblItemHcInv_SelectedIndexChanged(object sender, EventArgs e)
{
    CallCheckBoxListChangedEvent(cblItemHcInv, cbItemHcInv, txtItemHcInv, "Item Header");
    itemSHdrBindInv();
    itemCodeBindInv();
    itemNameBindInv();
}

/// <summary>
/// Without any store in the list, "0" is used as the store code. Every loaded header is
/// preselected, with the count in the caption; for example, five headers give "Item Header(5)". On
/// no rows the caption stays "Item Header" and the check-all box stays clear.
/// </summary>
public void itemHeadBindInv()
{
    try
    {
        txtItemHcInv.Text = "Item Header";
        cbItemHcInv.Checked = false;
        cblItemHcInv.Items.Clear();

        string storeCode = ddlStoreInv.Items.Count > 0 ? ddlStoreInv.SelectedValue : "0";

        if (storeCode.Trim() != "")
        {

            string selHead = "select distinct ItemHeaderCode ,ItemHeaderName   from IM_ItemDeptMaster ID ,IM_ItemMaster I where I.ItemPK =ID.ItemFK and ID.ItemDeptFK in (" + storeCode + ")";
            ds = d2.select_method_wo_parameter(selHead, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cblItemHcInv.DataSource = ds;
                cblItemHcInv.DataTextField = "ItemHeaderName";
                cblItemHcInv.DataValueField = "ItemHeaderCode";
                cblItemHcInv.DataBind();
                for (int loop = 0; loop < cblItemHcInv.Items.Count; loop++)
                {
                    cblItemHcInv.Items[loop].Selected = true;
                }
                txtItemHcInv.Text = "Item Header(" + cblItemHcInv.Items.Count + ")";
                cbItemHcInv.Checked = true;
            }
        }
    }
    catch (Exception ex)
    {
    }
}
/// <summary>
/// The sub-header handlers rebind only the codes and names below them; the header list is left
/// unchanged.
/// </summary>
protected void cbItemSHcInv_ChekedChange(object sender, EventArgs e)
{
    CallCheckBoxChangedEvent(cblItemSHcInv, cbItemSHcInv, txtItemSHcInv, "Item Sub Header");
    itemCodeBindInv();
    itemNameBindInv();
}
protected void cblItemSHcInv_SelectedIndexChanged(object sender, EventArgs e)
{
    CallCheckBoxListChangedEvent(cblItemSHcInv, cbItemSHcInv, txtItemSHcInv, "Item Sub Header");
    itemCodeBindInv();
    itemNameBindInv();
}

/// <summary>
/// Sub-headers are limited to the selected store and the ticked headers and named through
/// CO_MasterValues. With no header ticked, the list stays empty and unchecked. Like the header
/// bind, every loaded entry is preselected.
/// </summary>
public void itemSHdrBindInv()
{
    try
    {
        txtItemSHcInv.Text = "Item Sub Header";
        cbItemSHcInv.Checked = false;
        cblItemSHcInv.Items.Clear();

        string storeCode = ddlStoreInv.Items.Count > 0 ? ddlStoreInv.SelectedValue : "0";
        string itemHead = GetSelectedItemsValueAsString(cblItemHcInv);
        if (storeCode.Trim() != "" && itemHead.Trim() != "")
        {
            string selDHead = "";

            selDHead = "select distinct subheader_code ,T.MasterValue    from IM_ItemDeptMaster ID ,IM_ItemMaster I,CO_MasterValues T where I.ItemPK =ID.ItemFK and T.MasterCode =subheader_code and ID.ItemDeptFK in (" + storeCode + ") and ItemHeaderCode in ('" + itemHead + "')";
            // ds is shared with the other binds, so it is cleared before being reloaded.
            ds.Clear();
            ds = d2.select_method_wo_parameter(selDHead, "Text");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cblItemSHcInv.DataSource = ds;
                cblItemSHcInv.DataTextField = "MasterValue";
                cblItemSHcInv.DataValueField = "subheader_code";
                cblItemSHcInv.DataBind();
                for (int loop = 0; loop < cblItemSHcInv.Items.Count; loop++)
                {
                    cblItemSHcInv.Items[loop].Selected = true;
                }
                txtItemSHcInv.Text = "Item Sub Header(" + cblItemSHcInv.Items.Count + ")";
                cbItemSHcInv.Checked = true;
            }
        }
    }
    catch (Exception ex)
    {
    }
}


/// <summary>
/// Item names are the last level, so their handlers only update the list's own caption and
/// check-all state.
/// </summary>
protected void cbItemNmInv_ChekedChange(object sender, EventArgs e)
{
    CallCheckBoxChangedEvent(cblItemNmInv, cbItemNmInv, txtItemNmInv, "Item Name");
}
protected void cblItemNmInv_SelectedIndexChanged(object sender, EventArgs e)
{
    CallCheckBoxListChangedEvent(cblItemNmInv, cbItemNmInv, txtItemNmInv, "Item Name");
}
}
