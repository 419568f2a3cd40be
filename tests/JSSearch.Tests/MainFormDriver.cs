using System;
using System.Reflection;
using System.Windows.Forms;
using JSSearch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JSSearch.Tests
{
    /// <summary>
    /// Opens the real main window on the sample database and reaches its controls and handlers
    /// the way the program does: through the controls' own mouse, key and click events.
    /// </summary>
    internal sealed class MainFormDriver : IDisposable
    {
        public readonly MainForm Form;

        public MainFormDriver()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)Field(typeof(MainForm), name).GetValue(Form);
        }

        public static object Private(object target, string name)
        {
            return Field(target.GetType(), name).GetValue(target);
        }

        private static FieldInfo Field(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(type.Name, name);
        }

        /// <summary>A left button press on the control, as a click raises it.</summary>
        public static void Press(Control control, int x = 1, int y = 1)
        {
            Invoke(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Application.DoEvents();
        }

        /// <summary>Calls a protected On... method of the object, as the toolkit does.</summary>
        public static void Invoke(object target, string method, EventArgs e)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
                if (m != null)
                {
                    m.Invoke(target, new object[] { e });
                    return;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public void Press(string name)
        {
            Press(Get<Control>(name));
        }

        /// <summary>Clicks a prefecture cell (1 to 47, 48 for 全国) in the 6 x 8 grid of 42 x 18.</summary>
        public void ClickPref(int code)
        {
            Press(Get<Control>("cyvoriaPrefSelector"), (code - 1) % 6 * 42 + 20, (code - 1) / 6 * 18 + 9);
        }

        public LanmeVik.CYVORIATableViewer Results
        {
            get { return Get<LanmeVik.CYVORIATableViewer>("cyvoriaResultList"); }
        }

        /// <summary>The texts of one result column, in list order.</summary>
        public string[] Column(int col)
        {
            string[] texts = new string[Results.GetRowCount()];
            for (int r = 0; r < texts.Length; r++)
                texts[r] = Results.GetAsText(col, r);
            return texts;
        }

        /// <summary>The texts of one column in the rows a viewer shows.</summary>
        public static string[] Shown(LanmeVik.CYVORIATableViewer viewer, int col)
        {
            int n = (int)Private(viewer, "nVisRow");
            int[] rows = (int[])Private(viewer, "visibleRows");
            string[] texts = new string[n];
            for (int i = 0; i < n; i++)
                texts[i] = viewer.GetAsText(col, rows == null ? i : rows[i]);
            return texts;
        }

        /// <summary>
        /// Runs the action, which opens a modal window, and hands that window to onOpen once it
        /// shows; onOpen must close it.
        /// </summary>
        public static void WhileModal(Action action, Action<Form> onOpen)
        {
            int before = Application.OpenForms.Count;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > before)
                {
                    timer.Stop();
                    onOpen(Application.OpenForms[Application.OpenForms.Count - 1]);
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Application.DoEvents();
        }

        /// <summary>Runs the action and returns the text of the message box it shows, closing it.</summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            WhileModal(action, box =>
            {
                text = (string)Private(box, "msgbox_text");
                box.Close();
            });
            return text;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
