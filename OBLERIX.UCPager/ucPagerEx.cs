/*
 * Pager control that lets the user move between pages and shows record and page totals. Every
 * navigation path clamps the target page, stores it and calls Bind, which raises EventPaging and
 * recomputes pageCount from the returned total. Property setters only store and redisplay without
 * querying, so Bind must be called after changing PageSize or PageCurrent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.UCPager
{
    /// <summary>
    /// 分页控件：Bind() 时引发 EventPaging 取总记录数，据此算出页数；首页/上一页/下一页/末页/跳转各引发一次 EventPaging
    /// </summary>
    [DefaultEvent("EventPaging")]
    public class ucPagerEx : UserControl
    {
        /// <summary>
        /// 需要查询某一页时发生；处理程序返回总记录数
        /// </summary>
        public event EventPagingHandler EventPaging;

        /// <summary>
        /// UpdateDisplay reads these four fields; Bind refreshes pageCount and nMax from the
        /// handler, and the public setters can also overwrite them directly.
        /// </summary>
        private int pageCurrent = 1;
        private int pageSize = 20;
        private int pageCount;
        private int nMax;
        /// <summary>
        /// Nothing in this control fills it; the setter only stores the table and redisplays.
        /// </summary>
        private DataTable tbDataSource;

        private readonly Label lblInfo;
        private readonly Button btnFirst;
        private readonly Button btnPrev;
        private readonly Button btnNext;
        private readonly Button btnLast;
        private readonly TextBox txtGo;
        private readonly Button btnGo;

        public ucPagerEx()
        {
            lblInfo = new Label();
            lblInfo.AutoSize = true;
            lblInfo.Name = "lblInfo";
            btnFirst = NewButton("btnFirst", "首页");
            btnPrev = NewButton("btnPrev", "上一页");
            btnNext = NewButton("btnNext", "下一页");
            btnLast = NewButton("btnLast", "末页");
            txtGo = new TextBox();
            txtGo.Name = "txtGo";
            txtGo.Width = 40;
            btnGo = NewButton("btnGo", "跳转");

            btnFirst.Click += delegate { GoToPage(1); };
            // Prev and Next may pass 0 or pageCount + 1; GoToPage clamps these back into range.
            btnPrev.Click += delegate { GoToPage(pageCurrent - 1); };
            btnNext.Click += delegate { GoToPage(pageCurrent + 1); };
            // When pageCount is 0, GoToPage turns this into page 1.
            btnLast.Click += delegate { GoToPage(pageCount); };
            btnGo.Click += delegate
            {
                int page;
                // Non-numeric text, such as an empty box, does nothing; a parsed value goes
                // through the same clamping.
                if (int.TryParse(txtGo.Text.Trim(), out page))
                {
                    GoToPage(page);
                }
            };
            txtGo.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                // Enter acts like clicking Go and is marked handled so it is not passed on.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    btnGo.PerformClick();
                    e.Handled = true;
                }
                else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    // Blocks non-digit characters but lets control keys such as Backspace through;
                    // pasted text is not filtered here.
                    e.Handled = true;
                }
            };

            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.FlowDirection = FlowDirection.LeftToRight;
            flow.WrapContents = false;
            flow.Padding = new Padding(4, 3, 4, 0);
            lblInfo.Margin = new Padding(3, 7, 10, 0);
            flow.Controls.AddRange(new Control[] { lblInfo, btnFirst, btnPrev, btnNext, btnLast, txtGo, btnGo });
            this.Controls.Add(flow);
            this.Size = new Size(560, 32);
            // Shows the initial state: 0 records, page 0/0, every button disabled.
            UpdateDisplay();
        }

        private static Button NewButton(string name, string text)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.AutoSize = true;
            b.Height = 24;
            return b;
        }

        /// <summary>当前页（从 1 开始）</summary>
        [Category("分页")]
        [DefaultValue(1)]
        public int PageCurrent
        {
            get { return pageCurrent; }
            set { pageCurrent = value < 1 ? 1 : value; UpdateDisplay(); }
        }

        /// <summary>每页记录数</summary>
        [Category("分页")]
        [DefaultValue(20)]
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value < 1 ? 1 : value; UpdateDisplay(); }
        }

        /// <summary>总页数（由总记录数和每页记录数算出）</summary>
        [Category("分页")]
        public int PageCount
        {
            get { return pageCount; }
            set { pageCount = value < 0 ? 0 : value; UpdateDisplay(); }
        }

        /// <summary>总记录数</summary>
        [Category("分页")]
        public int NMax
        {
            get { return nMax; }
            set { nMax = value < 0 ? 0 : value; UpdateDisplay(); }
        }

        /// <summary>当前页的数据</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable TbDataSource
        {
            get { return tbDataSource; }
            set { tbDataSource = value; UpdateDisplay(); }
        }

        /// <summary>
        /// 查询当前页：引发 EventPaging，按返回的总记录数算页数；当前页超出页数时退到最后一页再查一次
        /// </summary>
        public void Bind()
        {
            // Without a subscriber nothing is queried and the display is not updated.
            if (EventPaging == null)
            {
                return;
            }
            // The handler both loads the requested page and returns the total count used for the
            // page math.
            nMax = EventPaging(new EventPagingArg(pageCurrent));
            pageCount = CalculatePageCount(nMax, pageSize);
            // If the data shrank, e.g. page 5 requested but 45 rows at 20 per page give 3 pages,
            // the handler is raised again for page 3.
            if (pageCurrent > pageCount && pageCount > 0)
            {
                pageCurrent = pageCount;
                nMax = EventPaging(new EventPagingArg(pageCurrent));
                pageCount = CalculatePageCount(nMax, pageSize);
            }
            UpdateDisplay();
        }

        /// <summary>
        /// 按当前条件（例如新的排序）重新查询当前页
        /// </summary>
        public void RefreshBind()
        {
            Bind();
        }

        /// <summary>
        /// 总页数 = 总记录数 / 每页记录数，向上取整
        /// </summary>
        private static int CalculatePageCount(int total, int size)
        {
            // Zero or negative totals or sizes give 0 pages rather than dividing by zero.
            if (total <= 0 || size <= 0)
            {
                return 0;
            }
            // Integer ceiling: 45 records at 20 per page give (45 + 19) / 20 = 3.
            return (total + size - 1) / size;
        }

        private void GoToPage(int page)
        {
            // The upper clamp runs first, so with pageCount 0 the lower clamp still leaves page 1.
            if (page > pageCount) page = pageCount;
            if (page < 1) page = 1;
            pageCurrent = page;
            Bind();
        }

        private void UpdateDisplay()
        {
            if (lblInfo == null)
            {
                return;
            }
            lblInfo.Text = "共 " + nMax + " 条  每页 " + pageSize + " 条  第 " + (pageCount == 0 ? 0 : pageCurrent) + "/" + pageCount + " 页";
            btnFirst.Enabled = btnPrev.Enabled = pageCurrent > 1;
            btnNext.Enabled = btnLast.Enabled = pageCurrent < pageCount;
            // Go is only useful with more than one page, so it stays disabled for 0 or 1.
            btnGo.Enabled = pageCount > 1;
        }
    }
}
