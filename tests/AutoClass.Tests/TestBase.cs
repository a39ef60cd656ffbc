using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoClassLibrary;
using Xunit;

// Common is static state over one database file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoClass.Tests
{
    /// <summary>
    /// Each test starts on an empty database. Modal windows that the code opens are answered by Modal.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly DAL dal = new DAL();
        private readonly List<Form> forms = new List<Form>();

        protected TestBase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoClass.db"));
            // MainForm_Load looks for the Flash file beside the running program, here the test host.
            string flash = Path.Combine(Application.StartupPath, "MyFlash.swf");
            if (!File.Exists(flash))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MyFlash.swf"), flash);
            }
            Common.InitBaseInfo();
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
        }

        /// <summary>Adds a session through the DAL, reloads Common and returns the session's FID.</summary>
        protected int AddSession(string type, int courses, int classes, bool current = true, int min = 0, string name = null)
        {
            dal.SaveAutoClassSet(new SetModel { FName = name ?? type, FType = type, FCourse = courses, FClass = classes, FCurrent = current, FMin = min });
            Common.InitBaseInfo();
            return dal.GetAutoClassSet().Rows.Cast<System.Data.DataRow>().Max(r => Convert.ToInt32(r[0]));
        }

        /// <summary>Adds students numbered S001.. with scores and grades that vary; every third one is a girl.</summary>
        protected List<StudentModel> AddStudents(int count)
        {
            string grades = "ABCD";
            List<StudentModel> students = Enumerable.Range(0, count).Select(i => new StudentModel
            {
                FLAG = Common.MAIN_FLAG,
                STUID = string.Format("S{0:000}", i + 1),
                STUXM = "学生" + (i + 1),
                STUXB = i % 3 == 0,
                SCORE1 = 40 + i * 37 % 60,
                SCORE2 = 40 + i * 53 % 60,
                SCORE3 = 40 + i * 71 % 60,
                LEVEL1 = grades[i * 7 % 4].ToString(),
                LEVEL2 = grades[i * 5 % 4].ToString(),
                LEVEL3 = grades[i % 4].ToString()
            }).ToList();
            foreach (StudentModel stu in students)
            {
                stu.SUMSCORE = stu.SCORE1 + stu.SCORE2 + stu.SCORE3;
                dal.AddStudent(stu);
            }
            return students;
        }

        /// <summary>Creates the main window and shows it, so that its Load runs; the Load shows no message.</summary>
        protected MainForm OpenMain()
        {
            MainForm main = new MainForm();
            forms.Add(main);
            Assert.Empty(Modal(main.Show));
            return main;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Calls a click handler of the form with no sender or arguments.</summary>
        protected static void Click(Form form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows it opens: each message box is recorded and
        /// answered with answer; any other dialog is handed to dialog, or closed when there is none.
        /// Returns the messages in the order shown.
        /// </summary>
        protected static List<string> Modal(Action action, Action<Form> dialog = null, DialogResult answer = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(MessageText(form));
                        form.DialogResult = answer;
                    }
                    else if (dialog != null)
                    {
                        // Later, so that the windows the handler opens are answered by later ticks.
                        form.BeginInvoke(dialog, form);
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        private static string MessageText(Form box)
        {
            return box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string) && f.Name.Contains("text"))
                .Select(f => (string)f.GetValue(box)).First();
        }
    }
}
