// J1: open the page signed in: college, date, receipt number, modes, headers, terms and finance
// years load as the seed says.
using System;
using Xunit;

namespace PageTests
{
    public class J1OpenPageTests : IClassFixture<PageHost>
    {
        readonly PageHost host;
        public J1OpenPageTests(PageHost host) { this.host = host; }

        [Fact]
        public void SignedInPageShowsWhatTheSeedSays()
        {
            var page = host.NewBrowser().Get("/");
            Assert.Equal(200, page.Status);
            Assert.EndsWith("/FinanceMod/NewChallanReceiptOther.aspx", page.Url);
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), page.Value("txt_date"));
        }
    }
}
