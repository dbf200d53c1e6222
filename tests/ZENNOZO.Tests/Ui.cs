using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ZENNOZO.Tests {

    /// <summary>
    /// Drives the program's windows in tests: calls their private handlers and answers the
    /// message boxes and dialogs they open, so that nothing waits for a person.
    /// </summary>
    public static class Ui {

        /// <summary>
        /// Runs act; every window opened meanwhile (a MessageBox or a ShowDialog) is handed to
        /// onWindow, if given, and then closed. Returns the texts of the message boxes seen.
        /// </summary>
        public static List<string> Run(Action act, Action<Form> onWindow = null) {
            var seen = new List<string>();
            var open = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) open.Add(f);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form f in new List<Form>(GetOpenForms())) {
                    if (open.Contains(f) || !f.Visible) continue;
                    open.Add(f);
                    if (f.GetType().Name.Contains("MessageBox")) {
                        seen.Add(MessageText(f));
                    } else if (onWindow != null) {
                        onWindow(f);
                    }
                    f.Close();
                }
            };
            timer.Start();
            try {
                act();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Form> GetOpenForms() {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string MessageText(Form box) {
            foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)) {
                if (fi.FieldType == typeof(string) && fi.Name.ToLower().Contains("text")) {
                    return (string)fi.GetValue(box);
                }
            }
            return box.Text;
        }

        /// <summary>Calls a private or public instance method of a window (also one of a base form).</summary>
        public static object Call(object target, string method, params object[] args) {
            for (Type t = target.GetType(); t != null; t = t.BaseType) {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m == null) continue;
                try {
                    return m.Invoke(target, args);
                } catch (TargetInvocationException e) {
                    throw e.InnerException;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>Reads a private or public field of a window (a control, a table …).</summary>
        public static T Get<T>(object target, string field) {
            for (Type t = target.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }
    }
}
