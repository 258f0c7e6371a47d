using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NUnit.Framework;

namespace MelneLio.Tests
{
    /// <summary>
    /// Drives the modal windows (dialogs, message boxes, file choosers) that an action opens: each
    /// step gets the next window that opens, while the action waits in ShowDialog. A step that
    /// opens another window waits in turn for the step after it.
    /// </summary>
    static class Modal
    {
        public static List<Form> Run(Action action, params Action<Form>[] steps)
        {
            List<Form> seen = new List<Form>(OpenForms());
            List<Form> opened = new List<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in OpenForms())
                {
                    if (seen.Contains(form) || !form.Visible)
                    {
                        continue;
                    }
                    seen.Add(form);
                    opened.Add(form);
                    int index = opened.Count - 1;
                    // Run outside Tick, which does not fire again until it returns: the step may
                    // open the next window.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            if (index >= steps.Length)
                            {
                                throw new AssertionException("Unexpected window: " + form.Text);
                            }
                            steps[index](form);
                            if (form.Visible && form.DialogResult == DialogResult.None)
                            {
                                throw new AssertionException(form.Text + " stayed open");
                            }
                        }
                        catch (Exception e)
                        {
                            if (failure == null)
                            {
                                failure = e;
                            }
                            form.Close();
                        }
                    });
                    return;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new AssertionException("A step failed: " + failure.Message, failure);
            }
            Assert.AreEqual(steps.Length, opened.Count, "windows opened");
            return opened;
        }

        // A copy, which a window that opens or closes meanwhile does not change.
        private static Form[] OpenForms()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }

        /// <summary>
        /// Answers a message box.
        /// </summary>
        public static Action<Form> Answer(DialogResult answer)
        {
            return delegate(Form messageBox)
            {
                StringAssert.Contains("MessageBox", messageBox.GetType().Name);
                messageBox.DialogResult = answer;
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.AreEqual(1, found.Length, name);
            return (T)found[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Chooses a file in Mono's file dialog by typing its path.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return delegate(Form dialog)
            {
                foreach (Control control in dialog.Controls)
                {
                    // The file name box is the one plain ComboBox that can be typed in.
                    if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        control.Text = path;
                    }
                }
                foreach (Control control in dialog.Controls)
                {
                    if (control is Button && control.Text == "Open")
                    {
                        ((Button)control).PerformClick();
                    }
                }
            };
        }
    }
}
