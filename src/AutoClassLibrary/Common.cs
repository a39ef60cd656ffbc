/*
 * Global state for the current division. InitBaseInfo copies the AUTOCLASSSET row flagged as
 * current into static fields, which DAL queries and the algorithms read directly instead of taking
 * parameters. The fields keep their old values until InitBaseInfo runs again. ShowMessage wraps
 * MessageBox and takes numeric codes for buttons and icon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AutoClassLibrary
{
    /// <summary>
    /// 当前分班的全局信息
    /// </summary>
    public static class Common
    {
        //当前分班的FID，没有当前分班时为-1
        public static int MAIN_FLAG = -1;
        public static string MAIN_TYPE = string.Empty;
        public static int MAIN_COURSES;
        public static int MAIN_CLASS;
        //小班人数，0为不设小班
        public static int MAIN_MIN;
        //是否归档
        public static bool MAIN_DISABLED;

        public static Color LightRed = Color.FromArgb(255, 192, 192);

        /// <summary>
        /// 读取当前分班设置
        /// </summary>
        public static void InitBaseInfo()
        {
            DataTable dt = new DAL().GetCurrentAutoClassSet();
            // With no current division every field returns to its empty value.
            if (dt.Rows.Count == 0)
            {
                MAIN_FLAG = -1;
                MAIN_TYPE = string.Empty;
                MAIN_COURSES = 0;
                MAIN_CLASS = 0;
                MAIN_MIN = 0;
                MAIN_DISABLED = false;
                return;
            }

            // If more than one row is flagged as current, only the first is read.
            DataRow dr = dt.Rows[0];
            MAIN_FLAG = Convert.ToInt32(dr["FID"]);
            MAIN_TYPE = dr["FTYPE"].ToString();
            MAIN_COURSES = Convert.ToInt32(dr["FCOURSE"]);
            MAIN_CLASS = Convert.ToInt32(dr["FCLASS"]);
            // A NULL FMIN reads as 0, meaning no small class.
            MAIN_MIN = dr["FMIN"] == DBNull.Value ? 0 : Convert.ToInt32(dr["FMIN"]);
            MAIN_DISABLED = Convert.ToBoolean(dr["FFLAG"]);
        }

        /// <summary>
        /// 提示框
        /// </summary>
        /// <param name="buttons">1 确定，2 确定/取消</param>
        /// <param name="icon">1 信息，2 警告，3 错误</param>
        public static DialogResult ShowMessage(int buttons, int icon, string text)
        {
            // Any icon code other than 2 or 3 gives Information, and any button code other than 2
            // gives OK.
            MessageBoxIcon boxIcon = icon == 3 ? MessageBoxIcon.Error : icon == 2 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return MessageBox.Show(text, "系统提示", buttons == 2 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, boxIcon);
        }
    }
}
