/*
 * Loads a student's outstanding fees into the receipt grid. The student is found by roll,
 * register, admission, smart-card or application number, and the selected semesters, financial
 * years and header filters then choose fee-allot rows. Each row becomes one grid row, or one row
 * per month when monthly allotments exist. While walking those rows the code totals overdue fines
 * and re-admission charges per fee category from the fine master, applying extended due dates and
 * holidays, and inserts them as extra rows at the top when the matching ledger setting is present.
 * The finished table is bound to grid_Details, and the application number is left in
 * Session["appNo"] for later receipt steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Text;
using DravanoDataAccess;
using Gios.Pdf;
using System.IO;

public partial class NewChallanReceiptOther : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public void loadGridStudent()
    {
        // Popups and the alert are hidden first; the alert is shown again only when no fees are
        // found.
        divSchemeSettings.Attributes.Add("Style", "display:none;");
        div_HeaderLed.Attributes.Add("Style", "display:none;");
        imgAlert.Attributes.Add("Style", "display:none;");
        fromScript = false;
        try
        {
            string alertMsgStud = string.Empty;
            // Scheme is parsed as a boolean only when it is non-empty; a non-boolean value throws
            // and ends in the outer catch's "No Records Found". For a scheme student, the
            // missing-fee alert is prefixed with "Scheme Student".
            if (Scheme != "" && Convert.ToBoolean(Scheme))
            {
                alertMsgStud = "Scheme Student";
            }
            // Maps each fee category code that has a positive balance to its semester text; fine
            // rows use it for their "FINE-" label.
            Dictionary<string, string> FineGetTextCode = new Dictionary<string, string>();
            lblstaticrollno.Text = "";
            txt_totamt.Text = "0";
            txt_paidamt.Text = "0";
            txt_balamt.Text = "0";
            txt_rcptno.Text = generateReceiptNo();
            string rno = string.Empty;
            string feecat = "";
            string batch_year = string.Empty;
            string appNo = string.Empty;
            string degreecode = string.Empty;
            rno = txt_rollno.Text.Trim();
            string batch = string.Empty;

            // The selected financial-year values are later placed inside in('...') on f.finyearfk,
            // so this acts as a year filter, not a batch.
            if (chklsfyear.Items.Count > 0)
            {
                batch = Convert.ToString(getCblSelectedValue(chklsfyear));
            }
            // The current financial year PK is the fallback for rows that carry no year of their
            // own.
            string finYearPkk = d2.getCurrentFinanceYear(usercode, collegecode1);
            string finyear = Convert.ToString(d2.GetFunction(" select (convert(varchar(10),datepart(year,finyearstart))+'-'+convert(varchar(10),datepart(year,finyearend))) as finyearfk from fm_finyearmaster where collegecode='" + collegecode1 + "' and finyearpk='" + finYearPkk + "'"));
            // The selected semester values are the fee categories; they are used both in the SQL
            // in('...') lists and to match rows in the loop below.
            feecat = GetSelectedItemsValueAsString(cbl_sem);
            string semtertext = getCblSelectedText(cbl_sem);

            // The column names match those loadGridMember builds, since both tables are bound to
            // the same grid.
            DataTable SelStudents = new DataTable();
            SelStudents.Columns.Add("Roll_No");
            SelStudents.Columns.Add("Reg_No");
            SelStudents.Columns.Add("Stud_Name");
            SelStudents.Columns.Add("Degree");
            SelStudents.Columns.Add("TextVal");
            SelStudents.Columns.Add("TextCode");
            SelStudents.Columns.Add("Header_ID");
            SelStudents.Columns.Add("Header_Name");
            SelStudents.Columns.Add("Fee_Code");
            SelStudents.Columns.Add("Fee_Type");
            SelStudents.Columns.Add("Fee_Amount");
            SelStudents.Columns.Add("Deduct");
            SelStudents.Columns.Add("Total");
            SelStudents.Columns.Add("PaidAmt");
            SelStudents.Columns.Add("BalAmt");
            SelStudents.Columns.Add("ToBePaid");
            SelStudents.Columns.Add("Monthly");
            SelStudents.Columns.Add("ChlTaken");
            SelStudents.Columns.Add("Scholar");
            SelStudents.Columns.Add("CautionDep");
            SelStudents.Columns.Add("MonwiseMon");
            SelStudents.Columns.Add("MonwiseYear");
            SelStudents.Columns.Add("FeeallotPk");
            SelStudents.Columns.Add("finyearfk");
            SelStudents.Columns.Add("finyear");

            // Student lookup for the current college; which column the typed text is matched
            // against depends on rbl_rollno.
            string selquery = "SELECT A.app_no,Roll_No,Reg_No,R.Stud_Name,Course_Name+'-'+Dept_Name Degree,R.Current_Semester,R.Roll_admit,G.degree_code,R.batch_year  FROM applyn A,Registration R,Degree G,Course C,Department D WHERE A.app_no = R.App_No AND R.degree_code = G.Degree_Code AND G.Course_Id = C.Course_Id AND G.college_code = C.college_code AND G.Dept_Code = D.Dept_Code AND G.college_code = D.college_code  and r.college_code='" + collegecode1 + "'  and  ";
            // Value 0 matches Roll_No, 1 matches Reg_No, 2 matches Roll_admit and 4 matches the
            // smart serial from txt_Smartno; single quotes are doubled before the text is
            // embedded.
            if ((Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 0))
            {
                selquery = selquery + "  Roll_No = '" + rno.Replace("'", "''") + "' ";
            }
            else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 1)
            {
                selquery = selquery + "   Reg_No = '" + rno.Replace("'", "''") + "' ";
            }
            else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 2)
            {
                selquery = selquery + "  R.Roll_admit = '" + rno.Replace("'", "''") + "' ";
            }
            else if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) == 4)
            {
                selquery = selquery + "  r.smart_serial_no = '" + txt_Smartno.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                // Any other value (3) searches applyn alone by application form number, so
                // applicants without a Registration row are found. This result has no Roll_No,
                // Reg_No or Roll_admit column.
                selquery = " SELECT a.app_formno,A.app_no,A.Stud_Name,Course_Name+'-'+Dept_Name Degree,A.Current_Semester,G.degree_code,A.batch_year  FROM applyn A,Degree G,Course C,Department D WHERE  A.degree_code = G.Degree_Code AND G.Course_Id = C.Course_Id AND G.college_code = C.college_code AND G.Dept_Code = D.Dept_Code AND G.college_code = D.college_code  and a.college_code='" + collegecode1 + "'  and   app_formno  = '" + rno.Replace("'", "''") + "' ";
            }
            DataSet dset = new DataSet();
            dset = d2.select_method_wo_parameter(selquery, "Text");
            if (dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
            {

                // Value 3 reads app_formno because the applyn-only query lacks Roll_admit; every
                // other mode shows the admission number, whichever key was typed.
                if (Convert.ToUInt32(rbl_rollno.SelectedItem.Value) != 3)
                {
                    rno = Convert.ToString(dset.Tables[0].Rows[0]["Roll_Admit"]);
                }
                else
                {
                    rno = Convert.ToString(dset.Tables[0].Rows[0]["app_formno"]);
                }
                appNo = Convert.ToString(dset.Tables[0].Rows[0]["app_no"]);
                degreecode = Convert.ToString(dset.Tables[0].Rows[0]["degree_code"]);
                batch_year = Convert.ToString(dset.Tables[0].Rows[0]["batch_year"]);
                lblstaticrollno.Text = rno;
                // The student photo comes from the handler, keyed by the same rno.
                img_stud.ImageUrl = "~/Handler/Handler4.ashx?rollno=" + rno;
                img_stud.Visible = true;
            }
            else
            {
                // A student who is not found leaves appNo empty. The fee query then has no usable
                // App_No, no fee rows come back and the "Please Add Fees" branch runs.
                rno = "";
                appNo = "";
                lblstaticrollno.Text = "";
                img_stud.Visible = false;
            }
            // Selected header or ledger values, placed between quotes inside in('...').
            string headeri = getCblSelectedValue(cbl_grpheader);
            // Ledgers are limited to headers the user holds privilege for. Fee-allot rows are left
            // joined with all their conditions in the ON clause, so ledgers without a matching
            // allotment still come back with a null TextCode; the category match in the loop drops
            // them.
            selquery = "  select headername,headerpk,ledgername,ledgerpk,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)  as DeductAmount,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,(select textval from textvaltable t where t.textcode=f.feecategory) as TextVal,feecategory as TextCode,isnull(FromGovtAmt,0) as Govt,feeallotpk,( select (convert(varchar(10),datepart(year,finyearstart))+'-'+convert(varchar(10),datepart(year,finyearend))) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk )as finyear,f.finyearfk" +
                     "    from (fm_ledgermaster  inner join (fm_headermaster h inner join FS_HeaderPrivilage hp on h.headerpk=hp.headerfk and hp.usercode='" + usercode + "') on h.headerpk=fm_ledgermaster.headerfk";
            // Header mode 1 filters by header and mode 2 by ledger, applied both to the master
            // join and to the allotment.
            if (rbl_headerselect.SelectedIndex == 1)
            {
                selquery = selquery + "  and h.headerpk in('" + headeri + "')";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                selquery = selquery + "   and  fm_ledgermaster.LedgerpK  in ('" + headeri + "')";
            }

            selquery = selquery + "   ) left join ft_feeallot f   on fm_ledgermaster.ledgerpk=f.ledgerfk  and h.headerpk=f.headerfk and fm_ledgermaster.ledgermode='0' and MemType=1  and fm_ledgermaster.headerfk=hp.headerfk and hp.headerfk=f.headerfk   and h.collegecode='" + collegecode1 + "' ";

            if (rbl_headerselect.SelectedIndex == 1)
            {
                selquery = selquery + "  and f.headerfk in('" + headeri + "')";
            }
            else if (rbl_headerselect.SelectedIndex == 2)
            {
                selquery = selquery + "   and f.LedgerFK  in ('" + headeri + "')";
            }

            // Restricts allotments to this student, the selected financial years and the selected
            // fee categories, with a balance above zero.
            selquery = selquery + "   AND f.App_No = " + appNo + " and f.finyearfk in('" + batch + "') and f.feecategory in('" + feecat + "') and isnull(BalAmount,0)>0";

            string getfine_Fee = " select Count(distinct(ChallanNo)) from FT_ChallanDet where App_No=" + appNo + " and FeeCategory in ('" + feecat + "')";

            // Challan group header mode replaces the whole query. It matches group header names
            // (the selected texts, not values), takes TextVal and TextCode from TextValTable, and
            // returns HeaderFK and LedgerFK with no financial-year columns.
            if (cb_selcthd.Checked)
            {
                if (rbl_headerselect.SelectedIndex == 0)
                {
                    headeri = GetSelectedItemsText(cbl_grpheader);
                    selquery = " SELECT A.HeaderFK,HeaderName,A.LedgerFK,LedgerName,priority,isnull(FeeAmount,0) as FeeAmount,isnull(DeductAmout,0)   as DeductAmount ,isnull(TotalAmount,0) as TotalAmount,isnull(ChlTaken,0) as ChlTakAmt,isnull(PaidAmount,0) as PaidAmount,isnull(TotalAmount,0)-isnull(PaidAmount,0)  as BalAmount,TextVal,TextCode,ChlGroupHeader,isnull(FromGovtAmt,0) as Govt,feeallotpk" +
               "  FROM FT_FeeAllot A,FM_HeaderMaster H,FS_ChlGroupHeaderSettings S, FM_LedgerMaster L,TextValTable T WHERE A.HeaderFK = H.HeaderPK and a.headerfk = s.headerfk and l.headerfk = s.headerfk  AND A.LedgerFK = L.LedgerPK AND H.HeaderPK = L.HeaderFK AND A.FeeCategory = T.TextCode and h.headerpk = s.headerfk" +
               "  and l.LedgerMode=0 and MemType=1  " +
               " and ChlGroupHeader in('" + headeri + "') and T.TextCode in('" + feecat + "') ";

                    selquery += " AND A.App_No = " + appNo + " ";
                    // The Stream filter is added only when lbltype holds a value.
                    if (lbltype.Text != "")
                        selquery += "  and Stream ='" + lbltype.Text.Trim() + "' ";
                }
            }

            // ShowBalOnly adds a positive-balance condition, which the group header query
            // otherwise lacks.
            if (ShowBalOnly())
            {
                selquery += " and isnull(BalAmount,0)>0 ";
            }
            // Null priorities go last, then ascending priority, then larger totals first; the loop
            // below keeps this order within each semester.
            selquery = selquery + "   order by case when priority is null then 1 else 0 end, priority,TotalAmount desc";
            double ChlTakenAmt = 0;
            DataSet dsFeeAllot = new DataSet();
            dsFeeAllot.Clear();
            try
            {
                dsFeeAllot = d2.select_method_wo_parameter(selquery, "Text");
                DataColumnCollection grpColumns = dsFeeAllot.Tables[0].Columns;
                // DataColumnCollection.Contains ignores case, so the default query's ledgerpk
                // column passes this test. Only the group header query's columns are renamed to
                // HeaderPK and LedgerPK and given empty finyearfk and finyear columns, which the
                // loop replaces with the current year.
                if (!grpColumns.Contains("LedgerpK"))
                {
                    grpColumns["HeaderFK"].ColumnName = "HeaderPK";
                    grpColumns["LedgerFK"].ColumnName = "LedgerPK";
                    grpColumns.Add("finyearfk");
                    grpColumns.Add("finyear");
                }
            }
            catch
            {

            }
            if (dsFeeAllot.Tables.Count > 0 && dsFeeAllot.Tables[0].Rows.Count > 0)
            {
                int findueindcacatin = 0;
                // FineFeesType must be 0 (or missing, or not a number) for fines and re-admission
                // amounts to be recorded below.
                int.TryParse(d2.GetFunction("select LinkValue from New_InsSettings where LinkName='FineFeesType' and college_code=" + collegecode1), out findueindcacatin);
                bool finedtpaid = false;
                bool gotofinepaid = false;
                // Excess balance is the student's summed excess amounts minus the adjusted
                // amounts.
                string excessbalamountamount = d2.GetFunction("select sum(isnull(ExcessAmt,0)-isnull(AdjAmt,0)) as BalanceAmt from FT_ExcessDet WHERE  App_No=" + appNo + " ");
                double ExcessBalAmt = 0;
                double.TryParse(excessbalamountamount, out ExcessBalAmt);

                double RefundAmt = getRefundAmount(appNo);
                string query = "select LinkValue from New_InsSettings where LinkName='MultipleCollegeUserRights' and user_code ='" + usercode + "' and college_code ='" + collegecode1 + "' ";
                string UserCollgNew = Convert.ToString(d2.GetFunction(query)).Trim();
                // With no multiple-college value (empty or "0"), the current college is used.
                if (UserCollgNew == "" || UserCollgNew == "0")
                {
                    UserCollgNew = collegecode1;
                }
                string exchargevalue = "select LinkValue from New_InsSettings where LinkName='ExcessFeesType' and user_code ='" + usercode + "' and college_code in (" + collegecode1 + ") ";
                byte feesexecesstypr = 0;
                byte.TryParse(Convert.ToString(d2.GetFunction(exchargevalue)), out feesexecesstypr);
                string scholarshipvalue = "select LinkValue from New_InsSettings where LinkName='ScholarshipType' and user_code ='" + usercode + "' and college_code in(" + collegecode1 + ") ";
                byte feesScholarshiptype = 0;
                byte.TryParse(Convert.ToString(d2.GetFunction(scholarshipvalue)), out feesScholarshiptype);
                double F_Amount = 0;
                double ReUser_Amt = 0;
                string feeallottpk = string.Empty;
                // a_fine and a_Reuser hold the categories whose fine or re-admission amount is
                // already recorded, and the two dictionaries map each such category to its amount.
                ArrayList a_fine = new ArrayList();
                ArrayList a_Reuser = new ArrayList();
                Dictionary<string, double> dictAllanceFineassit = new Dictionary<string, double>();
                Dictionary<string, double> dictAllanceReuser = new Dictionary<string, double>();

                // An outer loop over the selected semesters and an inner loop over every fee row
                // keep the rows grouped by semester in list order. A row whose TextCode differs
                // from the current semester value is skipped.
                for (int cek = 0; cek < cbl_sem.Items.Count; cek++)
                {
                    if (cbl_sem.Items[cek].Selected)
                    {
                        for (i = 0; i < dsFeeAllot.Tables[0].Rows.Count; i++)
                        {
                            semtertext = Convert.ToString(cbl_sem.Items[cek].Text);
                            feecat = Convert.ToString(cbl_sem.Items[cek].Value);
                            if (Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["TextCode"]) != feecat)
                                continue;
                            DataRow dr = SelStudents.NewRow();
                            long feeallotpk = 0;
                            // A row without a fee allot key gives 0, which skips the monthly
                            // split.
                            long.TryParse(Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["feeallotpk"]), out feeallotpk);
                            string txtcode = feecat;
                            string ledgerpk = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["LedgerpK"]);
                            string headerpk = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["HeaderpK"]);
                            string finyearpk = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["finyearfk"]);
                            // Falls back to the current financial year when the row has none, as
                            // happens with the group header query.
                            finyearpk = finyearpk == "" ? finYearPkk : finyearpk;
                            string finyeartext = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["finyear"]);
                            dr["TextVal"] = semtertext;
                            dr["TextCode"] = feecat;
                            dr["Header_ID"] = headerpk;
                            dr["Header_Name"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["HeaderName"]);
                            dr["Fee_Code"] = ledgerpk;
                            dr["feeallotpk"] = feeallotpk;
                            // retQuantity is called with member type "1" and the row's category.
                            dr["Fee_Type"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["LedgerName"]) + retQuantity(appNo, ledgerpk, "1", feecat);
                            dr["ChlTaken"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["ChlTakAmt"]);
                            string chltkenamtt = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["ChlTakAmt"]);
                            if (chltkenamtt.Trim() != "")
                            {
                                ChlTakenAmt = ChlTakenAmt + Convert.ToDouble(chltkenamtt);
                            }
                            double feeamount = Convert.ToDouble(dsFeeAllot.Tables[0].Rows[i]["FeeAmount"]);
                            double deductamt = Convert.ToDouble(dsFeeAllot.Tables[0].Rows[i]["DeductAmount"]);
                            double totalamt = Convert.ToDouble(dsFeeAllot.Tables[0].Rows[i]["TotalAmount"]);
                            double paidamt = Convert.ToDouble(dsFeeAllot.Tables[0].Rows[i]["PaidAmount"]);
                            double balamt = Convert.ToDouble(dsFeeAllot.Tables[0].Rows[i]["BalAmount"]);
                            double monthlyamt = 0;
                            double scolarAmt = 0;
                            double cauionAmt = 0;
                            string finetxtval = semtertext;
                            // Only the first text seen for each category is kept, and only from
                            // rows with a balance.
                            if (balamt > 0 && !FineGetTextCode.ContainsKey(txtcode))
                            {
                                FineGetTextCode.Add(txtcode, finetxtval);
                            }
                            dr["ToBePaid"] = "0";
                            dr["Fee_Amount"] = feeamount;
                            dr["Deduct"] = deductamt;
                            dr["Total"] = totalamt;
                            dr["PaidAmt"] = paidamt;
                            dr["BalAmt"] = balamt;
                            dr["finyearfk"] = finyearpk;
                            dr["finyear"] = finyeartext;
                            // When monthly allotments exist for the allot key, one row per month
                            // is added instead of the ledger row, and dr is discarded.
                            if (feeallotpk > 0)
                            {
                                string imp_narr = " select isnull(AllotAmount,0) as AllotAmt,isnull(PaidAmount,0) as PaidAmount,isnull(AllotAmount,0)-isnull(PaidAmount,0) as BalAmount,AllotMonth,AllotYear,( select (convert(varchar(10),datepart(year,finyearstart))+'-'+convert(varchar(10),datepart(year,finyearend))) as finyearfk from fm_finyearmaster fm where a.finyearfk=fm.finyearpk )as finyear,a.finyearfk  from FT_FeeallotMonthly a where FeeAllotPK=" + feeallotpk + "";
                                DataSet ds12 = d2.select_method_wo_parameter(imp_narr, "Text");
                                if (ds12.Tables.Count > 0 && ds12.Tables[0].Rows.Count > 0)
                                {
                                    // The monthly, scholarship and caution pools each fill a month
                                    // up to its unpaid amount and carry any excess to the next
                                    // month, in that order. All three start at zero here, so a
                                    // month with allot 1000 and paid 400 gets 0 in Monthly,
                                    // Scholar and CautionDep and 600 in BalAmt.
                                    double Amount_Mont = monthlyamt;
                                    double NetBala_Sch = scolarAmt;
                                    double caution_conti = cauionAmt;
                                    for (int mon = 0; mon < ds12.Tables[0].Rows.Count; mon++)
                                    {
                                        DataRow dr2 = SelStudents.NewRow();
                                        double allotamt = 0;
                                        double paidamount = 0;
                                        double remainbal = 0;
                                        double.TryParse(Convert.ToString(ds12.Tables[0].Rows[mon]["AllotAmt"]), out allotamt);
                                        double.TryParse(Convert.ToString(ds12.Tables[0].Rows[mon]["PaidAmount"]), out paidamount);
                                        remainbal = allotamt - paidamount;
                                        double newbal = 0;
                                        // If the pool fits within the month's unpaid amount, all
                                        // of it is used and the pool is emptied; otherwise the
                                        // month takes allot − paid and the rest carries on. With a
                                        // pool of 700, allot 1000 and paid 400, the month takes
                                        // 600 and 100 carries to the next month.
                                        if (allotamt >= paidamount + Amount_Mont)
                                        {
                                            newbal = Amount_Mont;
                                            remainbal = remainbal - newbal;
                                            Amount_Mont = 0;
                                            dr2["Monthly"] = newbal;
                                        }
                                        else
                                        {
                                            newbal = allotamt - paidamount;
                                            Amount_Mont = Amount_Mont - newbal;
                                            remainbal = remainbal - newbal;
                                            dr2["Monthly"] = newbal;
                                        }
                                        double newbal1 = 0;
                                        // The scholarship share is measured against what remains
                                        // after the paid amount and the monthly share.
                                        if (allotamt >= (paidamount + newbal + NetBala_Sch))
                                        {
                                            newbal1 = NetBala_Sch;
                                            remainbal = remainbal - newbal1;
                                            NetBala_Sch = 0;
                                            dr2["Scholar"] = newbal1;
                                        }
                                        else
                                        {
                                            newbal1 = allotamt - (paidamount + newbal);
                                            NetBala_Sch = NetBala_Sch - newbal1;
                                            remainbal = remainbal - newbal1;
                                            dr2["Scholar"] = newbal1;
                                        }
                                        double newbal2 = 0;
                                        // The caution deposit comes after the paid, monthly and
                                        // scholarship shares.
                                        if (allotamt >= (paidamount + newbal + newbal1 + caution_conti))
                                        {
                                            newbal2 = caution_conti;
                                            remainbal = remainbal - newbal2;
                                            caution_conti = 0;
                                            dr2["CautionDep"] = newbal2;
                                        }
                                        else
                                        {
                                            newbal2 = allotamt - (paidamount + newbal + newbal1);
                                            caution_conti = caution_conti - newbal2;
                                            remainbal = remainbal - newbal2;
                                            dr2["CautionDep"] = newbal2;
                                        }
                                        dr2["BalAmt"] = remainbal;
                                        // Month rows take the category text from the query's
                                        // TextVal, not the semester-list text that ledger rows
                                        // use.
                                        dr2["TextVal"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["TextVal"]);
                                        dr2["TextCode"] = txtcode;
                                        dr2["Header_ID"] = headerpk;
                                        dr2["Header_Name"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["HeaderName"]);
                                        dr2["Fee_Code"] = ledgerpk;
                                        // The label is the ledger name, the month name from reUse
                                        // and the year, joined by hyphens.
                                        dr2["Fee_Type"] = Convert.ToString(dsFeeAllot.Tables[0].Rows[i]["LedgerName"]) + "-" + reUse.returnMonthName(Convert.ToInt32(Convert.ToString(ds12.Tables[0].Rows[mon]["AllotMonth"]))) + "-" + Convert.ToString(ds12.Tables[0].Rows[mon]["AllotYear"]);
                                        dr2["MonwiseMon"] = Convert.ToString(ds12.Tables[0].Rows[mon]["AllotMonth"]);
                                        dr2["MonwiseYear"] = Convert.ToString(ds12.Tables[0].Rows[mon]["AllotYear"]);
                                        dr2["Feeallotpk"] = feeallotpk;
                                        dr2["Fee_Amount"] = Convert.ToString(ds12.Tables[0].Rows[mon]["AllotAmt"]);
                                        dr2["Total"] = Convert.ToString(ds12.Tables[0].Rows[mon]["AllotAmt"]);
                                        dr2["PaidAmt"] = Convert.ToString(ds12.Tables[0].Rows[mon]["PaidAmount"]);
                                        finyearpk = Convert.ToString(ds12.Tables[0].Rows[mon]["finyearfk"]);
                                        finyeartext = Convert.ToString(ds12.Tables[0].Rows[mon]["finyear"]);
                                        dr2["finyearfk"] = finyearpk;
                                        dr2["finyear"] = finyeartext;
                                        dr2["ToBePaid"] = "0";
                                        // Each month row repeats the ledger's full deduction.
                                        dr2["Deduct"] = deductamt;
                                        SelStudents.Rows.Add(dr2);
                                    }
                                }
                                else
                                {
                                    SelStudents.Rows.Add(dr);
                                }
                            }
                            else
                            {
                                SelStudents.Rows.Add(dr);
                            }
                            // Fines are looked up per category, ledger by ledger in grid order and
                            // only for ledgers with a balance, until one yields a positive amount.
                            // The category then joins a_fine and its later ledgers are skipped.
                            if (!finedtpaid)
                            {
                                if (!a_fine.Contains(txtcode))
                                {
                                    if (balamt > 0)
                                    {

                                        // Returns two result sets. The first holds matching fine
                                        // settings of FineSettingType 0 whose due date has passed,
                                        // for this degree, header, ledger, category, batch year
                                        // and financial year; the second holds the degree's
                                        // holidays.
                                        string sqlfine = "select FineMasterPK, FineType, FromDay, ToDay, isnull(FineAmount,0) as FineAmt, DueDate, F.HeaderFk, Ledgerfk, Feecatgory, Degreecode, F.collegecode, LedgerName, HeaderName,( select (convert(varchar(10),finyearstart,103)+'-'+convert(varchar(10),finyearend,103)) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk)as finyear,f.finyearfk from Fm_FInemaster F,FM_LedgerMaster L,FM_HeaderMaster H where f.CollegeCode=L.CollegeCode and F.CollegeCode=h.CollegeCode and f.HeaderFK=h.HeaderPK and f.HeaderFK=l.HeaderFK and f.LedgerFK=l.LedgerPK and Duedate<GETDATE() and F.CollegeCode=" + collegecode1 + " and DegreeCode='" + degreecode + "' and H.Headerpk ='" + headerpk + "' and L.LedgerPK='" + ledgerpk + "' and FeeCatgory in ('" + txtcode + "') and isnull(FineSettingType,0)='0' and BatchYear='" + batch_year + "' and f.finyearfk in('" + finyearpk + "') " +
                                        " select distinct holiday_date from holidaystudents where degree_code=" + degreecode + "";
                                        DataSet extFinedsnew = new DataSet();
                                        extFinedsnew = d2.select_method_wo_parameter(sqlfine, "Text");
                                        if (extFinedsnew.Tables.Count > 0 && extFinedsnew.Tables[0].Rows.Count > 0)
                                        {

                                            for (int fp = 0; fp < extFinedsnew.Tables[0].Rows.Count; fp++)
                                            {
                                                string fineType = Convert.ToString(extFinedsnew.Tables[0].Rows[fp]["FineType"]);
                                                DateTime givendate3 = Convert.ToDateTime(extFinedsnew.Tables[0].Rows[fp]["DueDate"]);
                                                // txt_date is split on '/' and its first two parts
                                                // are swapped before parsing, turning a dd/MM/yyyy
                                                // text into MM/dd/yyyy.
                                                string givendat = txt_date.Text.Split('/')[1] + "/" + txt_date.Text.Split('/')[0] + "/" + txt_date.Text.Split('/')[2];
                                                DateTime givendate = Convert.ToDateTime(givendat);

                                                DateTime duenewDate = givendate3;
                                                // The latest extended due date for this student,
                                                // category, header and ledger replaces the master
                                                // due date; when there is none the conversion throws
                                                // and the master date stays.
                                                string getextduedate = "select  max(ExtDueDate) as DueDate from FeesDueExt where App_No='" + appNo + "' and  FeeCategory='" + txtcode + "' and HeaderFK='" + headerpk + "' and LedgerFK='" + ledgerpk + "'";
                                                try
                                                {
                                                    duenewDate = Convert.ToDateTime(d2.GetFunction(getextduedate).Trim());
                                                }
                                                catch
                                                {
                                                    duenewDate = givendate3;
                                                }
                                                givendate3 = duenewDate;
                                                // Type 1 adds the fine once when the due date is
                                                // before the receipt date.
                                                if (fineType == "1")
                                                {
                                                    if (givendate3 < givendate)
                                                    {
                                                        F_Amount = F_Amount + Convert.ToDouble(extFinedsnew.Tables[0].Rows[fp]["FineAmt"]);
                                                    }
                                                }
                                                else if (fineType == "2")
                                                {
                                                    // Type 2 adds the fine for each day from the due
                                                    // date up to the day before the receipt date,
                                                    // skipping holiday dates. With a fine of 10, three
                                                    // such days and one holiday among them, 20 is added.
                                                    while (givendate3 < givendate)
                                                    {
                                                        bool status = true;
                                                        if (extFinedsnew.Tables.Count > 1 && extFinedsnew.Tables[1].Rows.Count > 0)
                                                        {
                                                            extFinedsnew.Tables[1].DefaultView.RowFilter = " holiday_date ='" + givendate3 + "'";
                                                            DataView dv = extFinedsnew.Tables[1].DefaultView;
                                                            if (dv.Count > 0)
                                                            {
                                                                status = false;
                                                            }
                                                        }
                                                        if (status)
                                                        {
                                                            F_Amount = F_Amount + Convert.ToDouble(extFinedsnew.Tables[0].Rows[fp]["FineAmt"]);
                                                        }
                                                        givendate3 = givendate3.AddDays(1);
                                                    }
                                                }
                                                else if (fineType == "3")
                                                {
                                                    // Type 3 is a slab: days late is the receipt date
                                                    // minus the due date, and the fine applies when that
                                                    // count lies within FromDay and ToDay inclusive. For
                                                    // example, 12 days late within a 10-to-20 slab adds
                                                    // the fine.
                                                    TimeSpan ts = givendate - givendate3;
                                                    int total = ts.Days;
                                                    int from = Convert.ToInt32(extFinedsnew.Tables[0].Rows[fp]["FromDay"]);
                                                    int to = Convert.ToInt32(extFinedsnew.Tables[0].Rows[fp]["ToDay"]);
                                                    if (total <= to && total >= from)
                                                    {
                                                        F_Amount = F_Amount + Convert.ToDouble(extFinedsnew.Tables[0].Rows[fp]["FineAmt"]);
                                                    }
                                                }
                                            }
                                        }
                                        // The amount is moved into the category's entry and reset
                                        // to 0 only when FineFeesType is 0.
                                        if (F_Amount > 0 && findueindcacatin == 0)
                                        {
                                            if (!dictAllanceFineassit.ContainsKey(txtcode))
                                            {
                                                dictAllanceFineassit.Add(txtcode, F_Amount);
                                            }
                                            else
                                            {
                                                dictAllanceFineassit[txtcode] = dictAllanceFineassit[txtcode] + F_Amount;
                                            }
                                            F_Amount = 0;
                                            if (!a_fine.Contains(txtcode))
                                            {
                                                a_fine.Add(txtcode);
                                            }
                                        }
                                    }
                                }
                            }
                            // Re-admission charges come from FineSettingType 1 settings, and only
                            // their type 1 (flat) fines count. Once one category yields a positive
                            // amount, gotofinepaid stops all further re-admission checks for this
                            // student.
                            if (!gotofinepaid)
                            {
                                if (!a_Reuser.Contains(txtcode))
                                {
                                    if (balamt > 0)
                                    {

                                        string sqlfine = "select FineMasterPK, FineType, FromDay, ToDay, isnull(FineAmount,0) as FineAmt, DueDate, F.HeaderFk, Ledgerfk, Feecatgory, Degreecode, F.collegecode, LedgerName, HeaderName,( select (convert(varchar(10),finyearstart,103)+'-'+convert(varchar(10),finyearend,103)) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk)as finyear,f.finyearfk from Fm_FInemaster F,FM_LedgerMaster L,FM_HeaderMaster H where f.CollegeCode=L.CollegeCode and F.CollegeCode=h.CollegeCode and f.HeaderFK=h.HeaderPK and f.HeaderFK=l.HeaderFK and f.LedgerFK=l.LedgerPK and Duedate<GETDATE() and F.CollegeCode=" + collegecode1 + " and DegreeCode='" + degreecode + "' and H.Headerpk ='" + headerpk + "' and L.LedgerPK='" + ledgerpk + "' and FeeCatgory in ('" + txtcode + "') and isnull(FineSettingType,0)='1' and BatchYear='" + batch_year + "' and f.finyearfk in('" + finyearpk + "') " +
                                        " select distinct holiday_date from holidaystudents where degree_code=" + degreecode + "";
                                        DataSet extFinedsnew = new DataSet();
                                        extFinedsnew = d2.select_method_wo_parameter(sqlfine, "Text");
                                        if (extFinedsnew.Tables.Count > 0 && extFinedsnew.Tables[0].Rows.Count > 0)
                                        {

                                            for (int fp = 0; fp < extFinedsnew.Tables[0].Rows.Count; fp++)
                                            {
                                                string fineType = Convert.ToString(extFinedsnew.Tables[0].Rows[fp]["FineType"]);
                                                DateTime givendate3 = Convert.ToDateTime(extFinedsnew.Tables[0].Rows[fp]["DueDate"]);
                                                string givendat = txt_date.Text.Split('/')[1] + "/" + txt_date.Text.Split('/')[0] + "/" + txt_date.Text.Split('/')[2];
                                                DateTime givendate = Convert.ToDateTime(givendat);

                                                DateTime duenewDate = givendate3;
                                                string getextduedate = "select  max(ExtDueDate) as DueDate from FeesDueExt where App_No='" + appNo + "' and  FeeCategory='" + txtcode + "' and HeaderFK='" + headerpk + "' and LedgerFK='" + ledgerpk + "'";
                                                try
                                                {
                                                    duenewDate = Convert.ToDateTime(d2.GetFunction(getextduedate).Trim());
                                                }
                                                catch
                                                {
                                                    duenewDate = givendate3;
                                                }
                                                givendate3 = duenewDate;
                                                if (fineType == "1")
                                                {
                                                    if (givendate3 < givendate)
                                                    {
                                                        ReUser_Amt = ReUser_Amt + Convert.ToDouble(extFinedsnew.Tables[0].Rows[fp]["FineAmt"]);
                                                    }
                                                }
                                            }
                                        }
                                        // ReUser_Amt is not reset, so the recorded amount is the
                                        // running total at that point.
                                        if (ReUser_Amt > 0 && findueindcacatin == 0)
                                        {
                                            gotofinepaid = true;
                                            if (!dictAllanceReuser.ContainsKey(txtcode))
                                            {
                                                dictAllanceReuser.Add(txtcode, ReUser_Amt);
                                            }
                                            else
                                            {
                                                dictAllanceReuser[txtcode] = dictAllanceReuser[txtcode] + ReUser_Amt;
                                            }
                                            if (!a_Reuser.Contains(txtcode))
                                            {
                                                a_Reuser.Add(txtcode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Sums BalAmt over all grid rows, month rows included. Fine rows are added only
                // when this total is positive, and a parse failure sets it to 0 so that none are
                // added.
                double TotalBal = 0;
                try
                {
                    for (int dttac = 0; dttac < SelStudents.Rows.Count; dttac++)
                    {
                        string balval = Convert.ToString(SelStudents.Rows[dttac]["BalAmt"]).Trim();
                        if (balval != "")
                        {
                            TotalBal = TotalBal + Convert.ToDouble(balval);
                        }
                    }
                }
                catch
                {
                    TotalBal = 0;
                }
                if (TotalBal > 0)
                {
                    // FineLedgerValue holds the "header,ledger" keys of the fine ledger; a value
                    // of "0" turns fine rows off.
                    string adjustFineAmttakeAccount = Convert.ToString(d2.GetFunction(" select Linkvalue from New_InsSettings where LinkName='FineLedgerValue' and user_code ='" + usercode + "' and college_code  in (" + collegecode1 + ")"));
                    if (adjustFineAmttakeAccount != "0")
                    {
                        if (dictAllanceFineassit.Count > 0)
                        {
                            string fineheader = adjustFineAmttakeAccount.Split(',')[0];
                            string fineLedger = adjustFineAmttakeAccount.Split(',')[1];
                            string fineheadername = Convert.ToString(d2.GetFunction(" select headername from fm_headermaster where headerpk=" + fineheader + " and CollegeCode=" + collegecode1));
                            string fineLedgerName = Convert.ToString(d2.GetFunction("  select ledgername from fm_ledgermaster where ledgerpk=" + fineLedger + " and HeaderFK=" + fineheader + " and CollegeCode=" + collegecode1));
                            F_Amount = 0;
                            foreach (KeyValuePair<string, double> pair in dictAllanceFineassit)
                            {
                                string codeval = string.Empty;
                                string txtfine = string.Empty;
                                // TextCode carries "category$amount" (for example "12$150" for a
                                // fine of 150 on category 12), and TextVal reads "FINE-" plus the
                                // category's semester text.
                                codeval = Convert.ToString(pair.Key + "$" + pair.Value);
                                F_Amount = pair.Value;
                                if (FineGetTextCode.ContainsKey(pair.Key))
                                {
                                    txtfine = Convert.ToString(FineGetTextCode[pair.Key]);
                                }
                                DataRow dr = SelStudents.NewRow();
                                dr["Header_ID"] = fineheader;
                                dr["Header_Name"] = fineheadername;
                                dr["Fee_Code"] = fineLedger;
                                dr["Fee_Type"] = fineLedgerName;
                                dr["ChlTaken"] = "0";
                                dr["TextVal"] = ("FINE-" + txtfine);
                                dr["TextCode"] = Convert.ToString(codeval);
                                dr["Fee_Amount"] = F_Amount;
                                dr["Deduct"] = "0";
                                dr["Total"] = F_Amount;
                                dr["PaidAmt"] = "0";
                                dr["BalAmt"] = F_Amount;
                                dr["ToBePaid"] = "0";
                                dr["Monthly"] = "0";
                                dr["Scholar"] = "0";
                                dr["CautionDep"] = "0";
                                dr["finyearfk"] = "0";
                                dr["finyear"] = "0";
                                // Each fine row is inserted at index 0, so fine rows sit above the
                                // fee rows in reverse dictionary order.
                                SelStudents.Rows.InsertAt(dr, 0);
                            }
                        }
                    }
                }
                // This total includes the fine rows just added.
                double TotalBalRefuser = 0;
                try
                {
                    for (int dttac = 0; dttac < SelStudents.Rows.Count; dttac++)
                    {
                        string balval = Convert.ToString(SelStudents.Rows[dttac]["BalAmt"]).Trim();
                        if (balval != "")
                        {
                            TotalBalRefuser = TotalBalRefuser + Convert.ToDouble(balval);
                        }
                    }
                }
                catch
                {
                    TotalBalRefuser = 0;
                }
                if (TotalBalRefuser > 0)
                {
                    // ReAdmissionFessSettings gives the header and ledger for re-admission rows in
                    // the same "header,ledger" form. These rows also read "FINE-", are placed
                    // above everything else and leave the financial-year columns empty.
                    string ReuserFeetakeAccount = Convert.ToString(d2.GetFunction(" select Linkvalue from New_InsSettings where LinkName='ReAdmissionFessSettings' and user_code ='" + usercode + "' and college_code  in (" + collegecode1 + ")"));
                    if (ReuserFeetakeAccount != "0")
                    {
                        if (dictAllanceReuser.Count > 0)
                        {
                            string reuserheadercode = ReuserFeetakeAccount.Split(',')[0];
                            string reuserLedgercode = ReuserFeetakeAccount.Split(',')[1];
                            string reuserheadername = Convert.ToString(d2.GetFunction(" select headername from fm_headermaster where headerpk=" + reuserheadercode + " and CollegeCode=" + collegecode1));
                            string reuserLedgerName = Convert.ToString(d2.GetFunction("  select ledgername from fm_ledgermaster where ledgerpk=" + reuserLedgercode + " and HeaderFK=" + reuserheadercode + " and CollegeCode=" + collegecode1));
                            foreach (KeyValuePair<string, double> pair in dictAllanceReuser)
                            {
                                string codeval = string.Empty;
                                string txtfine = string.Empty;
                                codeval = Convert.ToString(pair.Key + "$" + pair.Value);
                                ReUser_Amt = pair.Value;
                                if (FineGetTextCode.ContainsKey(pair.Key))
                                {
                                    txtfine = Convert.ToString(FineGetTextCode[pair.Key]);
                                }
                                DataRow dr = SelStudents.NewRow();
                                dr["Header_ID"] = reuserheadercode;
                                dr["Header_Name"] = reuserheadername;
                                dr["Fee_Code"] = reuserLedgercode;
                                dr["Fee_Type"] = reuserLedgerName;
                                dr["ChlTaken"] = "0";
                                dr["TextVal"] = ("FINE-" + txtfine);
                                dr["TextCode"] = Convert.ToString(codeval);
                                dr["Fee_Amount"] = ReUser_Amt;
                                dr["Deduct"] = "0";
                                dr["Total"] = ReUser_Amt;
                                dr["PaidAmt"] = "0";
                                dr["BalAmt"] = ReUser_Amt;
                                dr["ToBePaid"] = "0";
                                dr["Monthly"] = "0";
                                dr["Scholar"] = "0";
                                dr["CautionDep"] = "0";
                                SelStudents.Rows.InsertAt(dr, 0);
                            }
                        }
                    }
                }
                // The grid is bound only when rows exist and the roll box is not empty; in receipt
                // mode the print button stays hidden.
                if (SelStudents.Rows.Count > 0 && txt_rollno.Text.Trim() != "")
                {
                    grid_Details.DataSource = SelStudents;
                    grid_Details.DataBind();
                    grid_Details.Visible = true;
                    divgrid.Visible = true;
                    btn_print.Visible = true;
                    if (rdo_receipt.Checked)
                    {
                        btn_print.Visible = false;
                    }
                    imgAlert.Attributes.Add("Style", "display:none;");
                    headerandsemload();
                    divSchemeSettings.Attributes.Add("Style", "display:none;");
                    // checkfeeamount runs in the browser after the page loads.
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "InvokeButton", " checkfeeamount();", true);
                }
                else
                {
                    grid_Details.DataSource = null;
                    grid_Details.DataBind();
                    grid_Details.Visible = false;
                    divSchemeSettings.Attributes.Add("Style", "display:none;");
                    // Shows the full-page overlay alert asking for fees to be added.
                    imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                    if (alertMsgStud != "")
                    {
                        lbl_alert.Text = alertMsgStud + " Please Add Fees";
                    }
                    else
                    {
                        lbl_alert.Text = "Please Add Fees";
                    }
                    btn_print.Visible = false;
                    divgrid.Visible = false;
                }
            }
            else
            {
                // Reached when no fee rows came back at all.
                try
                {
                    grid_Details.DataSource = null;
                    grid_Details.DataBind();
                    grid_Details.Visible = false;
                    divgrid.Visible = false;
                }
                catch
                {

                }
                divSchemeSettings.Attributes.Add("Style", "display:none;");
                imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
                if (alertMsgStud != "")
                {
                    lbl_alert.Text = alertMsgStud + " Please Add Fees";
                }
                else
                {
                    lbl_alert.Text = "Please Add Fees";
                }
                btn_print.Visible = false;
                divgrid.Visible = false;
            }
            // Stored even when empty, so later steps see no student.
            Session["appNo"] = appNo;
        }
        catch (Exception ex)
        {
            // Any exception resets the grid, the print button and the session id and shows "No
            // Records Found".
            grid_Details.DataSource = null;
            grid_Details.DataBind();
            grid_Details.Visible = false;
            btn_print.Visible = false;
            Session["appNo"] = "";
            divgrid.Visible = false;
            imgAlert.Attributes.Add("Style", "height: 100em; z-index: 100000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top:0;left: 0px; display:block;");
            lbl_alert.Text = "No Records Found";
        }
    }
}
