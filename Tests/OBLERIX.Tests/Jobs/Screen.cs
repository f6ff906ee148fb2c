using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// What the job tests share: a fresh database with admin logged in as frmLogin's success branch does it once the
    /// studio server has accepted the software, a screen's controls found by name and clicked, and its dialogs answered.
    /// </summary>
    internal static class Screen
    {
        public static Model_ErpUser LogInAsAdmin(Model_SoftwareInfo software = null)
        {
            TestDatabase.CreateFresh();
            return LogIn("admin", software);
        }

        /// <summary>What frmLogin.ConnectServer does once the studio server has accepted the software.</summary>
        public static Model_ErpUser LogIn(string account, Model_SoftwareInfo software = null)
        {
            Model_ErpUser user = new BLL_ErpUser().GetAccountToUserModel(account);
            SuccessfulLogin.SoftwareInfo = software ?? new Model_SoftwareInfo();
            SuccessfulLogin.LoginUserModel = user;
            BLL_ErpUser.UsersModel = user;
            BLL_ErpUser.LoadCurrentUserPermission(user.User_BelongRoles, user.User_Competence);
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel = new BLL_SystemGlobalSetting().Model;
            BLL_CurrentShopSetting.CurrentShopSet = new BLL_CurrentShopSetting(SuccessfulLogin.GetCompanyInfoID()).Model;
            return user;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)All(parent).First(c => c.Name == name);
        }

        public static void Click(Control parent, string name)
        {
            Control c = Find<Control>(parent, name);
            if (c is RadioButton) ((RadioButton)c).PerformClick(); else ((Button)c).PerformClick();
        }

        public static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// Answers every MessageBoxCustom with its first button (recording its text) and, while none is shown, hands
        /// each visible dialog of type T once to <paramref name="drive"/>; the caller starts the timer.
        /// </summary>
        public static Timer Answering<T>(List<string> shown, Action<T> drive) where T : Form
        {
            var driven = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                if (box != null)
                {
                    shown.Add(string.Join("\n", All(box).Select(c => c.Text)));
                    All(box).OfType<Button>().First().PerformClick();
                    return;
                }
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !driven.Contains(f));
                if (dialog == null) return;
                driven.Add(dialog);
                // Run outside this tick, so the ticks can answer the message boxes the driving opens.
                dialog.BeginInvoke((Action)(() => drive(dialog)));
            };
            return timer;
        }

        /// <summary>
        /// Runs action while a timer answers message boxes with 是/确定 (recording their text) and hands each dialog
        /// named in answers (by type name) to its answer once loading is done, closing it if still open.
        /// </summary>
        public static List<string> Driving(Action action, Dictionary<string, Action<Form>> answers)
        {
            List<string> shown = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible && done.Add(f));
                    if (box != null)
                    {
                        shown.Add(string.Join("\n", All(box).Select(c => c.Text)));
                        List<Button> buttons = All(box).OfType<Button>().ToList();
                        (buttons.FirstOrDefault(b => b.Text == "是" || b.Text == "确定") ?? buttons[0]).PerformClick();
                        return;
                    }
                    if (Application.OpenForms.Cast<Form>().Any(f => f.Visible && (f is FrmLoadHandling || f.GetType().Name == "WaitForm"))) return;
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && answers.ContainsKey(f.GetType().Name) && done.Add(f));
                    if (form == null) return;
                    shown.Add(form.GetType().Name);
                    form.BeginInvoke(new Action(delegate
                    {
                        answers[form.GetType().Name](form);
                        if (form.Visible) form.Close();
                    }));
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Answers 添加's toolbox: finds the product by name, moves it in and confirms.</summary>
        public static Action<Form> TakingFromToolbox(string product)
        {
            return box =>
            {
                Find<Control>(box, "txtQueryCriteria").Text = product;
                Click(box, "btnQuery");
                Click(box, "btnMovedInto");
                Click(box, "btnOK");
            };
        }

        /// <summary>Shows 添加客人 of a service order filled in: 孙丽, her phone, an amount of 2000 and the taker.</summary>
        public static void ShowServiceOrder(Form form, Model_ErpUser taker)
        {
            form.Show();
            Application.DoEvents();
            Find<Control>(form, "txtCus_Name").Text = "孙丽";
            Find<Control>(form, "txtCus_Telephone").Text = "13700137111";
            Find<Control>(form, "txtOrdAmount").Text = "2000";
            Find<Control>(form, "txtOrdPerson").Text = taker.User_Name;
            Find<Control>(form, "txtOrdPerson").Tag = taker.User_EmployeeID + "|0";
        }

        /// <summary>Shows a screen listing orders (a workflow stage, 订单报表) and, once the order is listed, makes its row the current one.</summary>
        public static DataGridViewRow OpenStageRow(Form stage, string number)
        {
            stage.Show();
            Application.DoEvents();
            DataGridView grid = All(stage).OfType<DataGridView>().First(g => g.Name == "dgvData");
            Wait(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["Ord_Number"].Value.ToString() == number));
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Ord_Number"].Value.ToString() == number);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return row;
        }

        /// <summary>The file 上传 picks (Mono's own file dialog is left out).</summary>
        public static void Upload(Form entry, string file)
        {
            entry.GetType().GetField("pictureFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(entry, file);
        }

        /// <summary>Adds a category under the starting category whose code is rootCode; returns its code.</summary>
        public static string AddCategory(string rootCode, string name, string code)
        {
            BLL_ErpSystemCategory categories = new BLL_ErpSystemCategory();
            int root = Convert.ToInt32(categories.GetList("Sc_ClassCode='" + rootCode + "'", "ID desc").Tables[0].Rows[0]["ID"]);
            Assert.True(categories.Add(new Model_ErpSystemCategory { Sc_ClassName = name, Sc_ClassCode = code, Sc_ClassParentID = root, Sc_CreateDatetime = DateTime.Now }));
            return code;
        }
    }
}
