/*
 * Hosts a ucPagerEx on a form shown modally and runs each test from the form's Shown event, when
 * the controls exist and are visible. The finally block closes the form so that ShowDialog
 * returns. The paging handlers return the total row count and record the PageIndex that each event
 * asks for.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.UCPager;
using Xunit;

namespace OBLERIX.Tests.ComponentLibrary
{
    /// <summary>
    /// The pager works out the page count from the total that its paging event returns, and the
    /// last-page button asks for that last page.
    /// </summary>
    [Collection("WinForms")]
    public class PagerTests
    {
        private static void WithShownPager(System.Action<ucPagerEx, Form> test)
        {
            using (Form form = new Form())
            {
                ucPagerEx pager = new ucPagerEx();
                form.Controls.Add(pager);
                form.Shown += delegate
                {
                    try { test(pager, form); }
                    finally { form.Close(); }
                };
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Searches nested controls too, and clicks the first control with that name as a Button.
        /// </summary>
        private static void Click(Control owner, string name)
        {
            ((Button)owner.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>
        /// Page counts round up: 45 rows of 20 need 3 pages, 40 rows need 2, 1 row needs 1, and 0
        /// rows give 0 pages.
        /// </summary>
        [Theory]
        [InlineData(45, 20, 3)]
        [InlineData(40, 20, 2)]
        [InlineData(1, 20, 1)]
        [InlineData(0, 20, 0)]
        public void Bind_sets_page_count_from_the_returned_total(int total, int pageSize, int expectedPages)
        {
            WithShownPager((pager, form) =>
            {
                pager.PageSize = pageSize;
                pager.EventPaging += e => total;
                pager.Bind();
                Assert.Equal(total, pager.NMax);
                Assert.Equal(expectedPages, pager.PageCount);
            });
        }

        [Fact]
        public void Last_page_button_raises_the_event_for_the_last_page()
        {
            WithShownPager((pager, form) =>
            {
                List<int> asked = new List<int>();
                pager.PageSize = 20;
                pager.EventPaging += e => { asked.Add(e.PageIndex); return 45; };
                pager.PageCurrent = 1;
                pager.Bind();
                Click(pager, "btnLast");
                // Bind asks for page 1, then the last-page button asks for page 3, the ceiling of
                // 45 / 20.
                Assert.Equal(new List<int> { 1, 3 }, asked);
                Assert.Equal(3, pager.PageCurrent);
                // On the last page the next button is disabled.
                Assert.False(pager.Controls.Find("btnNext", true)[0].Enabled);
                Click(pager, "btnPrev");
                Assert.Equal(2, asked[asked.Count - 1]);
            });
        }

        [Fact]
        public void Bind_past_the_last_page_falls_back_to_the_last_page()
        {
            WithShownPager((pager, form) =>
            {
                List<int> asked = new List<int>();
                pager.PageSize = 10;
                pager.EventPaging += e => { asked.Add(e.PageIndex); return 25; };
                pager.PageCurrent = 5;
                pager.Bind();
                // 25 rows of 10 make 3 pages, so the request for page 5 is followed by one for
                // page 3.
                Assert.Equal(3, pager.PageCurrent);
                Assert.Equal(new List<int> { 5, 3 }, asked);
            });
        }
    }
}
