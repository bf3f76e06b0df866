using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using MainWindow = K2SvcConfig.K2SvcConfig;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K2SvcConfig.Tests
{
    /// <summary>
    /// Each test starts on a fresh configuration file and runs the main window as Program creates
    /// it; modal dialogs and message boxes are answered from a timer, in the order they open.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        static int s_Depth;
        protected MainWindow m_Window;

        protected WindowTest()
        {
            File.Delete(PathConfig);
            if (Directory.Exists(ConfigurationsFolder))
            {
                Directory.Delete(ConfigurationsFolder, true);
            }
        }

        public void Dispose()
        {
            if (m_Window != null)
            {
                m_Window.Dispose();
            }
        }

        protected static K2Config.K2ConfigManager Manager()
        {
            return new K2Config.K2ConfigManager(null, false);
        }

        protected static string PathConfig
        {
            get { return Manager().PathConfig; }
        }

        protected static string ConfigurationsFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(PathConfig), "Configurations"); }
        }

        /// <summary>Shows the main window, answering the service status message box.</summary>
        protected void Open()
        {
            m_Window = new MainWindow();
            Answer(() => m_Window.Show(), Close);
        }

        /// <summary>
        /// Runs the action; each modal form that opens gets the next answer, and any form beyond
        /// them is closed, so that a test fails rather than hangs. An answer may call Answer again;
        /// only the innermost call answers. Gives the forms answered.
        /// </summary>
        protected static List<Form> Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> answered = new List<Form>();
            int iDepth = ++s_Depth;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (iDepth == s_Depth && top != null && top != answered.LastOrDefault())
                    {
                        answered.Add(top);
                        // Posted, so that a modal form that the answer opens finds the timer free.
                        top.BeginInvoke(queue.Count > 0 ? queue.Dequeue() : Close, top);
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    s_Depth--;
                }
            }
            Assert.Equal(answers.Length, answered.Count);
            return answered;
        }

        /// <summary>Clicks the button, on its tab as a user would.</summary>
        protected static List<Form> Click(Control root, string sButton, params Action<Form>[] answers)
        {
            Button button = Find<Button>(root, sButton);
            TabPage page = button.Parent as TabPage ?? button.Parent.Parent as TabPage;
            if (page != null)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
            return Answer(() => button.PerformClick(), answers);
        }

        protected static T Find<T>(Control root, string sName) where T : Control
        {
            return (T)root.Controls.Find(sName, true).Single();
        }

        protected static void OK(Form form)
        {
            Find<Button>(form, "btnOK").PerformClick();
        }

        /// <summary>Answers a message box, or closes any other form, with OK.</summary>
        protected static void Close(Form form)
        {
            form.DialogResult = DialogResult.OK;
        }

        protected static void Cancel(Form form)
        {
            Find<Button>(form, "btnKO").PerformClick();
        }

        /// <summary>Fills text boxes, check boxes and combos by name, then clicks OK.</summary>
        protected static Action<Form> Fill(params object[] namesValues)
        {
            return form =>
            {
                for (int i = 0; i < namesValues.Length; i += 2)
                {
                    Control control = Find<Control>(form, (string)namesValues[i]);
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = (bool)namesValues[i + 1];
                    else if (control is ComboBox)
                        ((ComboBox)control).SelectedItem = namesValues[i + 1];
                    else
                        control.Text = (string)namesValues[i + 1];
                }
                OK(form);
            };
        }

        protected static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }
    }
}
