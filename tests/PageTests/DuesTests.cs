// Find a student (number types, name, mobile, lookup popup) and show the dues; narrow them by
// term, finance year and header, and add a ledger through the AddFee popup.
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace PageTests
{
    /// <summary>
    /// Each test opens a new browser session, loads a student through one of the page's search
    /// routes, and compares the fee grid, flattened by Dues, with the expected rows. Later steps
    /// post term, finance year or header checkboxes, or drive a popup, and compare the grid again.
    /// One static array holds the unfiltered dues of student 24CS001, so several tests share it as
    /// their baseline. The AddFee test also reads FT_FeeAllot through the host to check what the
    /// popup saved.
    /// </summary>
    public class DuesTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public DuesTests(PageHost host) { this.host = host; }

        // The fee grid's rows as "term|ledger|fee|paid|balance".
        static string[] Dues(Page page)
        {
            // Grid rows are named ctl02 upward. TakeWhile stops at the first row with no fee type
            // label, so an empty grid gives an empty array, and at most ctl02 to ctl31 are read.
            return Enumerable.Range(2, 30).Select(i => "ctl" + i.ToString("00")).TakeWhile(r => page.Has(r + "_lbl_feetype"))
                .Select(r => string.Join("|", page.Text(r + "_lbl_textval"), page.Text(r + "_lbl_feetype"), page.Value(r + "_txt_fee_amt"), page.Value(r + "_txt_paid_amt"), page.Value(r + "_txt_bal_amt"))).ToArray();
        }

        /// <summary>
        /// Order matters because assertions compare sequences; the term and finance year tests
        /// expect the first entry, the 4 Semester due, to be the one dropped.
        /// </summary>
        static readonly string[] Arun = { "4 Semester|Library Fee|500|0|500", "5 Semester|Tuition Fee|25000|10000|15000", "5 Semester|Hostel Rent|12000|0|12000", "5 Semester|Lab Fee|3000|0|3000" };

        /// <summary>
        /// Each call starts from a fresh GET of the page before posting the roll number.
        /// </summary>
        Page Student(Browser b, string roll) { return b.PostBack(b.Get("/"), "txt_rollno", "txt_rollno", roll); }

        [Fact]
        public void RollNumberShowsTheStudentsDuesWithAllottedPaidAndBalance()
        {
            var page = Student(host.NewBrowser(), "24CS001");
            Assert.Equal("Arun Kumar", page.Value("txt_name"));
            Assert.Equal("B.Sc-Computer Science", page.Value("txt_dept"));
            Assert.Equal("9876500001", page.Value("txt_mblno"));
            // the fully paid Semester Exam Fee is not due
            Assert.Equal(Arun, Dues(page));
        }

        [Fact]
        public void OtherNumbersNameAndMobileFindTheSameStudent()
        {
            var b = host.NewBrowser();
            // Each entry is type:number; the type is posted to rbl_rollno first, then the number,
            // and the same baseline dues must come back every time.
            foreach (var typeAndNo in new[] { "1:24UCS001", "2:24001", "3:APP1001" })
            {
                var page = b.PostBack(b.Get("/"), "rbl_rollno", "rbl_rollno", typeAndNo.Split(':')[0]);
                page = b.PostBack(page, "txt_rollno", "txt_rollno", typeAndNo.Split(':')[1]);
                Assert.Equal(Arun, Dues(page));
            }
            // For number type 4 the number is posted to txt_Smartno rather than txt_rollno.
            var smart = b.PostBack(b.Get("/"), "rbl_rollno", "rbl_rollno", "4");
            Assert.Equal(Arun, Dues(b.PostBack(smart, "txt_Smartno", "txt_Smartno", "SC1001")));
            // Name and mobile searches take a hyphen-joined text that ends with the roll number.
            Assert.Equal(Arun, Dues(b.PostBack(b.Get("/"), "txt_name", "txt_name", "Arun Kumar-2024-B.Sc-Computer Science-24CS001")));
            Assert.Equal(Arun, Dues(b.PostBack(b.Get("/"), "txt_mblno", "txt_mblno", "9876500001-24CS001")));
        }

        [Fact]
        public void UnknownNumberShowsItsMessageAndNoDues()
        {
            var page = Student(host.NewBrowser(), "24CS999");
            Assert.Equal("Please Add Fees", page.Text("lbl_alert"));
            // The alert image is shown through its inline style, so the check looks for
            // display:block there.
            Assert.Contains("display:block", page.Attr("imgAlert", "style"));
            Assert.Equal("", page.Value("txt_name"));
            Assert.Empty(Dues(page));
        }

        [Fact]
        public void LookupPopupSearchesTheBatchAndLoadsTheChosenStudent()
        {
            var b = host.NewBrowser();
            // The result is discarded; the lookup is opened from a new GET and relies on number
            // type 3 having been kept between requests.
            b.PostBack(b.Get("/"), "rbl_rollno", "rbl_rollno", "3");
            var page = b.Click(b.Get("/"), "btn_roll");
            // Posting cb_degree2 with null unticks it; with no degrees ticked, the batch 2024
            // search returns no records.
            page = b.PostBack(page, "cb_degree2", "cb_degree2", null);
            Assert.Empty(page.Items("cbl_degree2", true));
            Assert.Equal("No Records Found", b.Click(page, "btn_go", "ddl_batch1", "2024").Text("lbl_errormsg"));
            page = b.PostBack(page, "cb_degree2", "cb_degree2", "on");
            // With degrees ticked again, the roll prefix 24CS lists both matching students.
            page = b.Click(page, "btn_go", "ddl_batch1", "2024", "txt_rollno3", "24CS");
            Assert.Equal("S.No Select Admission No Roll No Reg No Smart Card No Student Name Degree 1 24001 24CS001 24UCS001 SC1001 Arun Kumar B.Sc-Computer Science 2 24002 24CS002 24UCS002 SC1002 Priya Devi B.Sc-Computer Science", page.Text("Fpspread1"));
            // The postback argument for the cell box with suffix _2_1 sits in its onclick handler
            // between &#39; entities, and the regex extracts that number pair to send as
            // __EVENTARGUMENT.
            string box = page.Name("Fpspread1") + "_2_1", click = Regex.Match(page.Html, Regex.Escape(box) + "\"[^>]*onclick=\"[^\"]*&#39;(\\d+,\\d+)&#39;").Groups[1].Value;
            page = b.Click(b.PostBack(page, "Fpspread1", box, "on", "__EVENTARGUMENT", click), "btn_studOK");
            Assert.Equal("Priya Devi", page.Value("txt_name"));
            Assert.Equal(new[] { "5 Semester|Tuition Fee|25000|0|25000", "5 Semester|Semester Exam Fee|1500|0|1500", "5 Semester|Lab Fee|3000|0|3000" }, Dues(page));
        }

        [Fact]
        public void ChoosingATermReloadsTheDuesOfTheChosenTerms()
        {
            var b = host.NewBrowser();
            var page = Student(b, "24CS001");
            // Unticking the term at index 3 drops the 4 Semester due, and the summary text then
            // counts the seven terms still ticked.
            string fourth = page.Name("cbl_sem$3");
            page = b.PostBack(page, fourth, fourth, null);
            Assert.Equal(Arun.Skip(1), Dues(page));
            Assert.Equal("Term(7)", page.Value("txt_sem"));
            // Ticking the select-all box restores every term, and with it the full baseline.
            page = b.PostBack(page, "cb_sem", "cb_sem", "on");
            Assert.Equal(Arun, Dues(page));
        }

        [Fact]
        public void ChoosingAFinanceYearReloadsTheDuesOfThatYear()
        {
            var b = host.NewBrowser();
            // Unticking finance year index 0 removes the same first due as the term filter does.
            string earlier = "ctl00$MainContent$chklsfyear$0";
            var page = b.PostBack(Student(b, "24CS001"), earlier, earlier, null);
            Assert.Equal(Arun.Skip(1), Dues(page));
        }

        [Fact]
        public void ChoosingHeadersListsOnlyTheirLedgers()
        {
            var b = host.NewBrowser();
            // The header list appears only after the selection box is ticked and a header mode is
            // chosen.
            var page = b.PostBack(Student(b, "24CS001"), "cb_selcthd", "cb_selcthd", "on");
            page = b.PostBack(page, "rbl_headerselect", "rbl_headerselect", "Header");
            Assert.Equal(new[] { "Tuition Fees", "Examination Fees", "Hostel Fees", "Miscellaneous Fees" }, page.Items("cbl_grpheader", true));
            string tuition = page.Name("cbl_grpheader$0");
            // Unticking the first header leaves three ticked, as Header(3) shows, and only the
            // Hostel Rent due is then listed.
            page = b.PostBack(page, tuition, tuition, null);
            Assert.Equal(new[] { "5 Semester|Hostel Rent|12000|0|12000" }, Dues(page));
            Assert.Equal("Header(3)", page.Value("txt_grpheader"));
            // unticking the header selection lists every due again
            Assert.Equal(Arun, Dues(b.PostBack(page, "cb_selcthd", "cb_selcthd", null)));
        }

        [Fact]
        public void ChallanGroupHeadersListOnlyTheStudentsDues()
        {
            var b = host.NewBrowser();
            var page = b.PostBack(b.Get("/"), "ctl00$MainContent$rdo_challan", "ctl00$MainContent$same", "rdo_challan");
            page = b.PostBack(b.PostBack(page, "txt_rollno", "txt_rollno", "24CS001"), "cb_selcthd", "cb_selcthd", "on");
            // In challan mode, the Group Header mode lists exactly the baseline, with no ledger
            // the student owes nothing on.
            Assert.Equal(Arun, Dues(b.PostBack(page, "rbl_headerselect", "rbl_headerselect", "Group Header")));
        }

        [Fact]
        public void OtherPayersDuesNarrowByLedgerAndGroupHeader()
        {
            var b = host.NewBrowser();
            // Other payers are found through the Others mode, by name and then mobile, before the
            // ledger search popup opens.
            var page = b.PostBack(b.PostBack(b.Get("/"), "ctl00$MainContent$rbl_rollnoNew$3", "rbl_rollnoNew", "Others"), "txtroll_other", "txtroll_other", "Ravi");
            page = b.Click(b.Click(page, "btnGO_other", "txt_otherMobile", "9000011111"), "btn_ledgesearch");
            page = b.Click(page, "btn_ledgersave", page.Name(page.GridRow("lbl_legerpop", "Mess Fee") + "$txt_NewLedger"), "2500");
            page = b.PostBack(b.PostBack(page, "cb_selcthd", "cb_selcthd", "on"), "rbl_headerselect", "rbl_headerselect", "Ledger");
            string first = page.Name("cbl_grpheader$0");
            // Other payers' rows have an empty term field; Ledger mode is only checked to contain
            // Mess Fee, while Group Header mode must list it alone.
            Assert.Contains("|Mess Fee|2500|0|2500", Dues(b.PostBack(page, first, first, null)));
            page = b.PostBack(page, "rbl_headerselect", "rbl_headerselect", "Group Header");
            Assert.Equal(new[] { "|Mess Fee|2500|0|2500" }, Dues(b.PostBack(page, first, first, null)));
        }

        [Fact]
        public void AddFeePopupAllotsTheLedgerAndListsItInTheDues()
        {
            var b = host.NewBrowser();
            var page = Student(b, "25CM001");
            Assert.True(page.Has("btnAddFee"));
            // Flattens name and value pairs for ledger boxes 0 to 8, where only index 6 carries a
            // value (7) and the rest are null, so only that ledger is ticked.
            var onlyMess = Enumerable.Range(0, 9).SelectMany(i => new[] { "ctl00$MainContent$cbl_ledgerpop$" + i, i == 6 ? "7" : null });
            page = b.Click(page, "btn_ledgesearch", onlyMess.Concat(new[] { "ctl00$MainContent$cblsemadd$2", "3" }).ToArray());
            // After skipping the header row, the single grid row's second and third cells must
            // name that header and ledger.
            Assert.Equal(new[] { "Hostel Fees", "Mess Fee" }, page.Rows("grid_HeaderLedger").Skip(1).Single().Skip(1).Take(2));
            page = b.Click(page, "btn_ledgersave", "txt_NewLedger", "5000");
            Assert.Equal("Saved Sucessfully", page.Text("lbl_alert"));
            // The new allotment has header 3, term 3 and finance year 2, with fee and balance both
            // equal to the entered 5000.
            Assert.Equal("3|3|2|5000|5000", host.Scalar("select HeaderFK || '|' || FeeCategory || '|' || FinYearFK || '|' || FeeAmount || '|' || BalAmount from FT_FeeAllot where App_No = 1003 and LedgerFK = 7"));
            Assert.Contains("3 Semester|Mess Fee|5000|0|5000", Dues(page));
        }
    }
}
