using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TaldeNex.Tests
{
    /// <summary>Drives the program's forms as a user does: reads their controls, clicks, answers message boxes.</summary>
    public static class FormDriver
    {
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, arguments);
        }

        /// <summary>Runs the message loop until the condition holds; fails after the timeout.</summary>
        public static void WaitUntil(Func<bool> condition, string what, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    Assert.Fail("Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
        }

        /// <summary>Answers the next message box with the given button and hands its text back.</summary>
        public static Func<string> AnswerMessageBox(DialogResult answer)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && form.Visible);
                if (box == null)
                    return;
                timer.Stop();
                text = Field<string>(box, "msgbox_text");
                box.DialogResult = answer;
            };
            timer.Start();
            return () => text;
        }

        /// <summary>Closes every open form, so that each test starts from the program's start.</summary>
        public static void CloseAll()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Application.DoEvents();
        }
    }
}
