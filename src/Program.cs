/*
 * Gates start-up on a user lookup. Main passes the first command-line argument, or an empty name
 * when there is none, to Login. Login queries tb_User with that name as parameter @p0 and copies
 * the first matching row into the static CurrentUser before FrmMain is created.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public static class Program
    {
        /// <summary> 启动参数为用户名，必须是 tb_User 中的用户 </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // These calls come before any window, the error message box included, because WinForms
            // rejects SetCompatibleTextRenderingDefault once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!Login(args.Length > 0 ? args[0] : ""))
            {
                MessageBox.Show("用户不存在，请用已登记的用户名启动程序", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new FrmMain());
        }

        /// <summary> 按用户名取 CurrentUser，用户不存在时返回 false </summary>
        public static bool Login(string username)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select Username, Power ");
            sb.Append(" from   tb_User         ");
            sb.Append(" where  Username = @p0  ");
            using (DataTable dt = DBHelper.GetDataTable(sb, username))
            {
                if (dt.Rows.Count == 0) return false;
                CurrentUser.Username = dt.Rows[0]["Username"].ToString();
                CurrentUser.Power = dt.Rows[0]["Power"].ToString();
                return true;
            }
        }
    }
}
