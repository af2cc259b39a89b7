using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// Reaches a form's private controls and handlers, and runs UI code on an STA thread while a timer closes
    /// every modal window it opens (message boxes included), returning the texts those windows and their controls held.
    /// </summary>
    internal static class FormAccess
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, All).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        /// <summary>Runs a form's BackgroundWorker handler on this thread with the given argument.</summary>
        public static void DoWork(object form, string worker, string handler, object argument)
        {
            Call(form, handler, Get<BackgroundWorker>(form, worker), new DoWorkEventArgs(argument));
        }

        /// <summary>A value of a form's private nested enum.</summary>
        public static object Enum(Type form, string type, string value)
        {
            return System.Enum.Parse(form.GetNestedType(type, BindingFlags.NonPublic), value);
        }

        /// <summary>
        /// Runs the action on an STA thread; the modal windows it opens are closed, their texts returned. With an answer,
        /// only the newest window is handled at a time: a loading window is left to the work that closes it, and a message
        /// box or dialog gets the answer as its DialogResult.
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.None)
        {
            List<string> texts = new List<string>();
            TestSupport.Sta(() =>
            {
                using (Timer t = new Timer { Interval = 300 })
                {
                    t.Tick += (s, e) =>
                    {
                        List<Form> open = new List<Form>(Application.OpenForms.Cast());
                        if (answer != DialogResult.None && open.Count > 0)
                            open = open[open.Count - 1] is CynoTro.Windows.Forms.LoadingForm ? new List<Form>() : open.GetRange(open.Count - 1, 1);
                        foreach (Form f in open)
                        {
                            if (!f.Modal)
                                continue;
                            // A loading window is closed too, but what it says is no message.
                            if (!(f is CynoTro.Windows.Forms.LoadingForm))
                            {
                                foreach (FieldInfo fi in f.GetType().GetFields(All))
                                    if (fi.FieldType == typeof(string))
                                        texts.Add((string)fi.GetValue(f));
                                AddTexts(f, texts);
                            }
                            if (answer != DialogResult.None)
                                f.DialogResult = answer;
                            else
                                f.Close();
                        }
                    };
                    t.Start();
                    action();
                }
            });
            return texts;
        }

        private static void AddTexts(Control c, List<string> texts)
        {
            texts.Add(c.Text);
            foreach (Control child in c.Controls)
                AddTexts(child, texts);
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }
    }
}
