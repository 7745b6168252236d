// Data access: the page's own SQL forms through DAccess2, in this process, with the connection
// and provider that web.config names (it is this assembly's .config file), each test on a fresh database
// made from copies of web/App_Data's scripts in a new |DataDirectory|.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// Runs SQL strings and stored-procedure calls through DAccess2, built the way the page builds
    /// them, against a throwaway database. Each result is checked by reading rows back over a
    /// separate SQLite connection. Every test instance gets its own temp directory, filled with
    /// copies of the .sql scripts. That directory becomes the app domain's DataDirectory before
    /// DAccess2 is constructed, and Dispose deletes it. Rows turns query results into pipe-joined
    /// strings for comparison, and Add fills a Hashtable from alternating name and value arguments.
    /// </summary>
    public class DataAccessTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps the directories of separate test instances apart, so no test sees
        /// another's database.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "datatests-" + Guid.NewGuid().ToString("N"));
        readonly DAccess2 d2;

        public DataAccessTests()
        {
            // Climbs from the output directory until a folder with a file named start is found. If
            // none exists, Path.GetDirectoryName eventually returns null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start"))) root = Path.GetDirectoryName(root);
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(root, "web", "App_Data"), "*.sql"))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // Set before DAccess2 is created, so its work is done against this test's copy of the
            // scripts.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            d2 = new DAccess2();
        }

        /// <summary>
        /// Deletion errors, such as a file still held open, are swallowed, so cleanup never fails a
        /// test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        // The test's database file, read without the replacement.
        string[] Rows(string sql)
        {
            // Goes straight to Finance.db, bypassing DAccess2, so assertions see what was actually
            // stored.
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(dir, "Finance.db")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                {
                    var rows = new List<string>();
                    while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
                    return rows.ToArray();
                }
            }
        }

        static void Add(Hashtable h, params object[] pairs)
        {
            // Arguments must come in name, value order: an odd count throws
            // IndexOutOfRangeException on the last pair, and a repeated name throws from
            // Hashtable.Add.
            for (int i = 0; i < pairs.Length; i += 2) h.Add(pairs[i], pairs[i + 1]);
        }

        [Fact]
        public void FinanceYearsReadAsTheYearPopupReadsThem()
        {
            // src/NewChallanReceiptOther.FinanceYearsAndRights.aspx.cs, the finance year list of college 13.
            string yrquery = "select distinct convert(nvarchar(15),FinYearStart,103) sdate,convert(nvarchar(15),FinYearEnd,103) edate,FinYearPK from FM_FinYearMaster where CollegeCode='" + "13" + "'  order by FinYearPK desc";
            // The query uses T-SQL convert with style 103, and the expected strings show
            // day/month/year dates with the highest FinYearPK first.
            DataSet ds = d2.select_method_wo_parameter(yrquery, "text");
            Assert.Equal(new[] { "01/04/2026-31/03/2027 2", "01/04/2025-31/03/2026 1" },
                ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["sdate"] + "-" + r["edate"] + " " + r["FinYearPK"]));
        }

        [Fact]
        public void ExcessUpsertInsertsThenAdds()
        {
            // src/NewChallanReceiptOther.AdvanceAllotment.aspx.cs allotAdvanceAmt: an advance of 500 for student 1001, term 5.
            string sqlAppno = "1001", sqlFeecat = "5", sqlExcessval = "500", sqlFinYearid = "2", sqlTransdate = "06/20/2026", sqlTranscode = "RCPT0003";
            string str = "if exists(select * from FT_ExcessDet where App_No='" + sqlAppno + "' and ExcessType='1' and FeeCategory='" + sqlFeecat + "'  and Ex_JournalEntry='1')update FT_ExcessDet set ExcessAmt=isnull(ExcessAmt,'0')+'" + sqlExcessval + "',BalanceAmt=isnull(BalanceAmt,'0')+'" + sqlExcessval + "' where App_No='" + sqlAppno + "' and ExcessType='1'  and FeeCategory='" + sqlFeecat + "'  and Ex_JournalEntry='1' else insert into FT_ExcessDet (ExcessTransDate,dailytranscode,TransTime,MemType,App_No ,ExcessType,ExcessAmt,BalanceAmt,FinYearFK , FeeCategory,Ex_JournalEntry) values('" + sqlTransdate + "','" + sqlTranscode + "','" + DateTime.Now.ToLongTimeString() + "','1','" + sqlAppno + "','1','" + sqlExcessval + "','" + sqlExcessval + "','" + sqlFinYearid + "','" + sqlFeecat + "','1')";
            // Adding 0.0 yields numeric amounts and date() gives a yyyy-mm-dd date, so the
            // expected strings don't depend on how values were stored.
            string excess = "select date(ExcessTransDate), DailyTransCode, App_No, FeeCategory, ExcessAmt + 0.0, BalanceAmt + 0.0 from FT_ExcessDet";

            // First run: no matching row exists, so the else branch inserts one with 500 in both
            // amounts, and one row is reported.
            Assert.Equal(1, d2.update_method_wo_parameter(str, "Text"));
            Assert.Equal(new[] { "2026-06-20|RCPT0003|1001|5|500|500" }, Rows(excess));
            // Second run matches the inserted row (same App_No, ExcessType 1, FeeCategory and
            // journal flag) and takes the update branch, so both amounts go from 500 + 500 to 1000
            // and there is still only one row.
            Assert.Equal(1, d2.update_method_wo_parameter(str, "Text"));
            Assert.Equal(new[] { "2026-06-20|RCPT0003|1001|5|1000|1000" }, Rows(excess));
        }

        [Fact]
        public void ReceiptSaveWritesTheLineReadsAndUpdatesTheAllotment()
        {
            // The parameters as getPaidDetails (src/NewChallanReceiptOther.SaveChallanPrintAndStaff.aspx.cs) builds them for a cash
            // payment of 1000 on receipt RCPT0003 by student 1001 (memtype 1), Tuition header 1, ledger 1,
            // term 5, finance year 2, common receipt numbering (last number 3).
            double paidAmt = 1000, exgridamt = 0, schlamt = 0;
            string dtrcpt = "06/20/2026";
            // Keys carry the @ prefix and values mix types: @Debit is the double paidAmt and
            // @queryAction the int 1, while most others are strings.
            Hashtable hsparam = new Hashtable();
            Add(hsparam, "@CollegeOrSchool", "0", "@Transdate", dtrcpt, "@Transtime", DateTime.Now.ToLongTimeString(), "@Transcode", "RCPT0003",
                "@Memtype", "1", "@App_no", "1001", "@Ledgerfk", "1", "@Headerfk", "1", "@Feecategory", "5", "@Credit", "0", "@Debit", paidAmt,
                "@Paymode", "1", "@Ddno", "", "@Dddate", "", "@DdBankCode", "0", "@DDBankBranch", "", "@TransType", "1",
                "@IsInstallmentPay", "0", "@InstallmentNo", "0", "@Narration", "", "@PayAt", "0", "@PayThrough", "0", "@IsArrearCollect", "0",
                "@ArearFinYearFK", "0", "@EntryUserCode", "1", "@FinYearFK", "2", "@Receipttype", "1", "@IsCollected", "1", "@CollectedDate", dtrcpt,
                "@IsDeposited", "1", "@DepositedDate", dtrcpt, "@FineFeecategory", "0", "@ActualFinYearFK", "2", "@isHeaderwise", "0",
                "@lastRecptNo", "3", "@collegecode", "13", "@hdrSetPK", "", "@queryAction", 1, "@ReceiptUpdateStatus", "1");

            // Mode 1: the receipt line, and the common receipt number moves on past 3.
            Assert.True(d2.insert_method("USP_RECEIPT_SAVE", hsparam, "sp") > 0);
            // Debit carries paidAmt and Credit 0, and IsCanceled is 0; DDDate holds the value
            // stored for the empty @Dddate.
            Assert.Equal(new[] { "2026-06-20|1|1001|1|1|5|0|1000|1|2|2|1900-01-01|0" },
                Rows("select date(TransDate), MemType, App_No, HeaderFK, LedgerFK, FeeCategory, Credit + 0.0, Debit + 0.0, PayMode, FinYearFK, ActualFinYearFK, date(DDDate), IsCanceled from FT_FinDailyTransaction where TransCode = 'RCPT0003'"));
            // With @isHeaderwise 0 the college-wide counter moves from the passed last number 3 to
            // 4, while the header-wise counter stays at 1.
            Assert.Equal(new[] { "4" }, Rows("select RcptStNo from FM_FinCodeSettings"));
            Assert.Equal(new[] { "1" }, Rows("select RcptStNo from FM_HeaderFinCodeSettings"));

            // Mode 2: the allotment's amounts.
            hsparam.Remove("@queryAction");
            // The old key is removed first because Hashtable.Add throws on a duplicate key.
            hsparam.Add("@queryAction", "2");
            // Single fails the test unless exactly one allotment row comes back.
            DataSet dsUDbj = d2.select_method("USP_RECEIPT_SAVE", hsparam, "sp");
            DataRow allot = dsUDbj.Tables[0].Rows.Cast<DataRow>().Single();
            // Paid is still 10000 after the 1000 receipt line, so mode 1 did not change
            // FT_FeeAllot; the balance is 25000 - 10000 = 15000.
            Assert.Equal(new[] { 25000.0, 10000, 15000 }, new[] { "TotalAmount", "PaidAmount", "BalAmount" }.Select(c => Convert.ToDouble(allot[c])));

            // Mode 3: paid and balance amounts of that allotment only.
            double BalAmt = Convert.ToDouble(allot["TotalAmount"]) - Convert.ToDouble(allot["PaidAmount"]);
            hsparam.Remove("@queryAction");
            hsparam.Add("@queryAction", "3");
            // With BalAmt 25000 - 10000 = 15000, UpdateAmt is 1000 + 0 and AlotBalAmt is 15000 -
            // 1000 = 14000.
            hsparam.Add("@UpdateAmt", paidAmt + exgridamt);
            hsparam.Add("@AlotBalAmt", BalAmt - (paidAmt + exgridamt));
            hsparam.Add("@ScholarAmt", schlamt);
            Assert.Equal(1, d2.update_method_with_parameter("USP_RECEIPT_SAVE", hsparam, "sp"));
            // Only student 1001's allotment moves, to 10000 + 1000 = 11000 paid and 14000 balance;
            // 1002's row under the same header, ledger, term and year stays unpaid.
            Assert.Equal(new[] { "1001|25000|11000|14000", "1002|25000|0|25000" },
                Rows("select App_No, TotalAmount + 0.0, PaidAmount + 0.0, BalAmount + 0.0 from FT_FeeAllot where HeaderFK = 1 and LedgerFK = 1 and FeeCategory = 5 and FinYearFK = 2 order by App_No"));
        }
    }
}
