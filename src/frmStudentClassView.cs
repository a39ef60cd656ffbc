/*
 * Opens frmStudentView in class-list mode, passing true and its own title.
 */
namespace AutoClass
{
    /// <summary>
    /// 分班名单：按班级、学号列出分班结果
    /// </summary>
    public class frmStudentClassView : frmStudentView
    {
        public frmStudentClassView()
            : base(true, "分班名单")
        {
        }
    }
}
