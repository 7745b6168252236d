// Open the page signed in: college, date, receipt number, modes, terms, banks and card types
// load as the seed says.
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace PageTests
{
    public class OpenPageTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public OpenPageTests(PageHost host) { this.host = host; }

        /// <summary>
        /// Seeded reads the first column of every row as text, so a page list can be compared
        /// directly with what the seed holds.
        /// </summary>
        string[] Seeded(string sql) { return host.Query(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray(); }

        [Fact]
        public void SignedInPageShowsWhatTheSeedSays()
        {
            var b = host.NewBrowser();
            var page = b.Get("/");
            Assert.Equal(200, page.Status);
            // Asking for the root ends on the receipt page, so the browser is already signed in
            // when the checks start.
            Assert.EndsWith("/FinanceMod/NewChallanReceiptOther.aspx", page.Url);

            Assert.Equal(Seeded("select collname from collinfo where college_code = 13"), page.Items("ddl_college"));
            Assert.Equal("13", page.Value("ddl_college"));
            // The date box shows today as dd/MM/yyyy, for example 05/03/2027.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), page.Value("txt_date"));
            // No test in this class saves a receipt, so the number stays at the next one after the
            // seeded receipts.
            Assert.Equal("RCPT0003", page.Value("txt_rcptno"));

            Assert.True(page.Checked("rdo_receipt"));
            Assert.True(page.Checked("rb_cash"));
            Assert.True(page.Has("rb_cheque") && page.Has("rb_dd") && page.Has("rb_card"));
            // The cheque and card detail panels are hidden while cash is the checked mode.
            Assert.Contains("display:none", page.Attr("div_cheque", "style"));
            Assert.Contains("display:none", page.Attr("div_card", "style"));
            Assert.Equal(new[] { "Roll No", "Reg No", "Admin No", "App No", "Smartcard No" }, page.Items("rbl_rollno"));

            var terms = Seeded("select TextVal from textvaltable where TextCriteria = 'FEECA' and TextVal like '% Semester' order by TextCode");
            Assert.Equal(terms, page.Items("cbl_sem"));
            // The same seeded terms are expected from the call with true as well. The summary box
            // counts them: for eight terms it reads Semester(8).
            Assert.Equal(terms, page.Items("cbl_sem", true));
            Assert.Equal("Semester(" + terms.Length + ")", page.Value("txt_sem"));

            var banks = Seeded("select TextVal from textvaltable where TextCriteria = 'BName' order by TextCode");
            // The seeded banks and card types keep their TextCode order between a leading Select
            // and a trailing Others.
            Assert.Equal(new[] { "Select" }.Concat(banks).Concat(new[] { "Others" }), page.Items("ddl_bkname"));
            var cards = Seeded("select TextVal from textvaltable where TextCriteria = 'cardT' order by TextCode");
            Assert.Equal(new[] { "Select" }.Concat(cards).Concat(new[] { "Others" }), page.Items("ddlCardType"));
            Assert.Equal("0", page.Text("lblcollect"));

            // another user's header selection mode (Ledger) leaves this user's header search (Header) as it is
            var other = host.NewBrowser();
            // The second browser switches its own header selection to Ledger. The first browser's
            // GetGrpHeader call must still answer with the header match for "T".
            other.PostBack(other.PostBack(other.Get("/"), "cb_selcthd", "cb_selcthd", "on"), "rbl_headerselect", "rbl_headerselect", "Ledger");
            Assert.Equal("{\"d\":[\"Tuition Fees\"]}", b.Call("GetGrpHeader", "{\"prefixText\":\"T\"}"));
            // Posting an empty date must still give a 200 response.
            Assert.Equal(200, b.PostBack(page, "txt_date", "txt_date", "").Status);
        }
    }
}
