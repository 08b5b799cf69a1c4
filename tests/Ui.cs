/*
 * Runs WinForms code under test on an STA thread of its own while a timer polls for the modal
 * forms it opens and closes them, then rethrows on the test thread the first exception raised
 * there. The other helpers reach controls by reflection: they call protected handlers to fake
 * clicks and toolbar presses, and read non-public fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClassBasic.Tests
{
    /// <summary>Runs a test's body as the program would, answering the dialogs it opens.</summary>
    static class Ui
    {
        public static string ConnStr { get { return ConfigurationManager.ConnectionStrings["ClassCS"].ConnectionString; } }

        /// <summary>
        /// Runs body on a UI thread of its own. Each modal form that opens meanwhile is handed, each
        /// time it is shown, to answer (a MessageBox is not) and then closed if still open. Returns,
        /// in order, each MessageBox's text and each other modal form's type name.
        /// </summary>
        public static List<string> Run(Action body, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() =>
            {
                HashSet<Form> handled = new HashSet<Form>();
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        handled.RemoveWhere(f => !f.Visible);
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            if (!handled.Add(f)) continue;
                            // A form with a private msgbox_text field counts as a MessageBox: its
                            // text is recorded and answer is not called for it.
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                            // Deferred through the form's message loop, so the tick returns before
                            // answer runs; a form that answer already closed is not closed again.
                            f.BeginInvoke(new Action(() =>
                            {
                                try { if (answer != null && text == null) answer(f); }
                                catch (Exception ex) { error = error ?? ExceptionDispatchInfo.Capture(ex); }
                                if (!f.IsDisposed) f.Close();
                            }));
                        }
                    };
                    timer.Start();
                    // A modal ShowDialog inside body pumps messages, so the timer keeps ticking
                    // while the dialog is open.
                    try { body(); }
                    catch (Exception ex) { error = error ?? ExceptionDispatchInfo.Capture(ex); }
                }
            });
            // As a background thread, a UI thread still hung after the 60-second join does not
            // keep the test process alive.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the UI thread did not finish");
            // ExceptionDispatchInfo rethrows with the original stack trace.
            if (error != null) error.Throw();
            return seen;
        }

        /// <summary>Calls a control's protected handler, such as OnMouseDown or OnButtonClick.</summary>
        public static void Raise(object c, string method, EventArgs e)
        {
            // The lookup matches the exact type of e, so MouseEventArgs picks the MouseEventArgs
            // overload; an unknown name makes GetMethod return null and Invoke throw.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public static void Click(Control c, int x, int y)
        {
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static void DoubleClick(Control c, int x, int y)
        {
            Click(c, x, y);
            // The second press has a click count of 2 and the double-click comes before its
            // mouse-up.
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
            Raise(c, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
        }

        /// <summary>Presses the toolbar button with that tooltip or tag.</summary>
        public static void Press(ToolBar bar, string tipOrTag)
        {
            // First throws when no button matches.
            ToolBarButton b = bar.Buttons.Cast<ToolBarButton>().First(x => x.ToolTipText == tipOrTag || (x.Tag as string) == tipOrTag);
            Raise(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(b));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers all descendants; no match throws on index 0.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }
    }
}
