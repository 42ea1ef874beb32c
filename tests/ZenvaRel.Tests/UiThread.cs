/*
 * Gives all tests one shared WinForms UI thread, which answers message boxes by itself, plus
 * reflection helpers for reaching Form1's private members. The static constructor sets the data
 * folder, starts an STA thread running a message loop, and waits for a hidden control whose handle
 * marshals Run calls onto that thread. A 100 ms timer on the same thread finds open message boxes,
 * records their text in Messages, and clicks the button chosen by Answer. Answer and Messages are
 * static, so tests set them and must restore Answer afterwards. Priv looks up fields, properties
 * and methods by name at run time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenvaRel.Tests
{
    /// <summary>
    /// テスト用の UI スレッド: フォームはすべてここで作って操作し、メッセージボックスには自動で答える
    /// </summary>
    public static class UiThread
    {
        /// <summary>
        /// A hidden control created on the UI thread. Invoke on it runs delegates on that thread.
        /// </summary>
        private static readonly Control invoker;

        /// <summary>
        /// メッセージボックスの本文と、それへの答え (既定は OK / はい)
        /// </summary>
        public static Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;

        /// <summary>
        /// 答えたメッセージボックスの本文
        /// </summary>
        public static System.Collections.Generic.List<string> Messages { get; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// 設定とログの置き場 (LocalApplicationData) をテスト用のフォルダにする
        /// </summary>
        public static string DataHome { get; } = Path.Combine(Path.GetTempPath(), "zenvarel-tests-" + Process.GetCurrentProcess().Id);

        static UiThread()
        {
            // The variable is set before any form is created, so settings and logs go to the
            // per-process temp folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            Directory.CreateDirectory(DataHome);
            var ready = new ManualResetEventSlim();
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                // Reading Handle makes sure the window handle exists, because Invoke needs a
                // created handle.
                _ = created.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                // Application.Run with no form pumps messages until the process ends. IsBackground
                // lets the test process exit without stopping this thread.
                Application.Run();
            }) { IsBackground = true };
            // WinForms controls and the COM media player need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The caller waits until the control and timer exist, so invoker is never used before
            // its handle is created.
            ready.Wait();
            invoker = created;
        }

        /// <summary>
        /// UI スレッドで実行する
        /// </summary>
        public static T Run<T>(Func<T> func)
        {
            // Control.Invoke blocks until the delegate finishes and rethrows its exception on the
            // calling thread, so a failed assertion inside Run fails the test.
            return (T)invoker.Invoke(func);
        }

        public static void Run(Action action)
        {
            invoker.Invoke(action);
        }

        /// <summary>
        /// UI スレッドで調べた条件が成り立つまで待つ
        /// </summary>
        public static void WaitUntil(Func<bool> condition, int timeoutMs = 10000, string what = "condition")
        {
            // The condition is checked on the UI thread every 20 ms. The timeout is only checked
            // after a false result, so a condition that is already true returns at once.
            var sw = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                {
                    throw new TimeoutException("timed out waiting for " + what);
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// 開いているメッセージボックス (Mono では Form) に答える
        /// </summary>
        private static void AnswerDialogs()
        {
            // The list is copied first, because clicking a dialog button closes the form and
            // changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox"))
                {
                    var text = string.Join("\n", form.Controls.Cast<Control>().Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)));
                    // When the dialog type has a private msgbox_text field, its value replaces the
                    // text joined from the child controls.
                    text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? text;
                    Messages.Add(text);
                    var result = Answer(text);
                    var buttons = form.Controls.OfType<Button>().ToList();
                    // For example, if Answer returns No, the button is one whose DialogResult is
                    // No or whose text is "No". If there is none, the OK button is used, then the
                    // first button. A dialog with no buttons is closed.
                    var button = buttons.FirstOrDefault(b => b.DialogResult == result || b.Text == result.ToString()) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK) ?? buttons.FirstOrDefault();
                    if (button != null) button.PerformClick(); else form.Close();
                }
                else if (form is SharedForms.Login_Form2)
                {
                    // This form gets an OK result without a click. Setting DialogResult on a form
                    // shown modally closes it.
                    form.DialogResult = DialogResult.OK;
                }
            }
        }
    }

    /// <summary>
    /// Form1 の非公開メンバーへの手
    /// </summary>
    public static class Priv
    {
        /// <summary>
        /// Static flags are included, so Get and Set also reach static members when given an
        /// instance.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// A field is tried before a property. If neither exists, GetProperty returns null and the
        /// call throws.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            var field = type.GetField(name, Flags);
            if (field != null) return (T)field.GetValue(target);
            return (T)type.GetProperty(name, Flags).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            var type = target.GetType();
            var field = type.GetField(name, Flags);
            if (field != null) field.SetValue(target, value);
            else type.GetProperty(name, Flags).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var methods = target.GetType().GetMethods(Flags).Where(m => m.Name == name && m.GetParameters().Length == args.Length).ToList();
            // With one overload of the right arity, that one is used. Otherwise the parameter
            // types must equal the runtime types of the arguments exactly, with a null argument
            // counted as object. First throws if none match.
            var method = methods.Count == 1 ? methods[0] : methods.First(m => m.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a?.GetType() ?? typeof(object))));
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // The inner exception is thrown so the test sees the real error instead of the
                // reflection wrapper.
                throw ex.InnerException;
            }
        }
    }
}
