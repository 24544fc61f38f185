/*
 * Drives the real Windows Forms screens from tests. Every test body is passed to OnScreen, which
 * queues it to one background STA thread and blocks until it finishes, so that all screens,
 * including the shared MainForm.Instance, are created and used on the same thread. Helpers show
 * the main window, find menu entries by text and controls by name, and tests press buttons with
 * PerformClick, then check what the screens show and what reached the database. A modal dialog is
 * filled in through BeginInvoke, because opening it blocks the test until the dialog closes.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Miming.Gui;
using Miming.Gui.Items;
using Miming.Model;
using Xunit;

namespace Miming.Tests
{
    /// <summary>
    /// The screens in real windows (under Xvfb where there is no screen), driven as a user drives
    /// them, against the tests' database.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Queue of test bodies, consumed in order by the single screen thread.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// Runs every screen test on one thread, the one that created the main window.
        /// </summary>
        static ScreenTests()
        {
            // Runs queued actions one after another for the life of the process. It is a
            // background thread so it does not keep the test process alive, and STA is the
            // apartment Windows Forms requires.
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Queues a test body to the screen thread and waits for it to finish. An exception raised
        /// there is caught and thrown again on the calling thread, so xUnit reports the failure.
        /// </summary>
        private static void OnScreen(Action test)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { failure = e; }
                    // Set after a failure as well, otherwise WaitOne would wait forever.
                    done.Set();
                });
                done.WaitOne();
            }
            if (failure != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the stack trace from the screen
                // thread.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// The main window is one shared instance across tests. DoEvents handles the messages
        /// waiting after Show before the test goes on.
        /// </summary>
        private static MainForm ShownMainWindow()
        {
            MainForm main = MainForm.Instance;
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Looks only at the entries directly under each top-level menu. Single throws if no entry
        /// or more than one has the text.
        /// </summary>
        private static ToolStripMenuItem MenuEntry(MainForm main, string text)
        {
            return main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>())
                .Single(entry => entry.Text == text);
        }

        /// <summary>
        /// Searches nested controls by name. Single fails when the name is missing or appears
        /// twice.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SettingAModelRaisesModelChanged()
        {
            OnScreen(() =>
            {
                using (BaseForm form = new BaseForm())
                using (BaseUserControl control = new BaseUserControl())
                {
                    int raised = 0;
                    form.ModelChanged += delegate { raised++; };
                    control.ModelChanged += delegate { raised++; };
                    object model = new object();
                    form.Model = model;
                    control.Model = model;

                    // One event from the form and one from the user control.
                    Assert.Equal(2, raised);
                    Assert.Same(model, form.Model);
                    Assert.Same(model, control.Model);
                }
            });
        }

        [Fact]
        public void MainWindowMenuHoldsCreateNewItemAndTheUserList()
        {
            OnScreen(() =>
            {
                MainForm main = ShownMainWindow();
                Assert.True(main.IsMdiContainer);
                Assert.NotNull(MenuEntry(main, "Create New Item"));
                Assert.NotNull(MenuEntry(main, "User List"));
            });
        }

        [Fact]
        public void CreateNewItemSavesAServiceOnOkAndNothingOnCancel()
        {
            OnScreen(() =>
            {
                MainForm main = ShownMainWindow();
                MenuEntry(main, "Create New Item").PerformClick();
                // Single needs exactly one open ItemForm, so a form left open by an earlier step
                // would break this.
                ItemForm form = main.MdiChildren.OfType<ItemForm>().Single();
                // A new item form starts as a service, with the matching pane and help text.
                Assert.Equal("Service", Find<ComboBox>(form, "comboBoxType").Text);
                Assert.IsType<ServiceItemPane>(Find<Panel>(form, "panelPane").Controls[0]);
                Assert.StartsWith("Use for services you charge for or purchase", Find<Label>(form, "labelHelp").Text);
                Find<TextBox>(form, "textBoxPartNumber").Text = "CONSULT-1";
                Find<TextBox>(form, "textBoxRate").Text = "75";
                // OK saves the item and closes the form.
                Find<Button>(form, "buttonOk").PerformClick();

                Assert.True(form.IsDisposed);
                // Cleared so that the check reads the database rather than the session cache.
                PersistenceTests.ClearSession();
                // The rate typed on the service pane is stored as the item's cost.
                Assert.Equal(75, SessionFacade.FindItemsByCode("CONSULT-1").Single().Cost);

                MenuEntry(main, "Create New Item").PerformClick();
                form = main.MdiChildren.OfType<ItemForm>().Single();
                Find<TextBox>(form, "textBoxPartNumber").Text = "CANCELLED-1";
                Find<Button>(form, "buttonCancel").PerformClick();

                Assert.True(form.IsDisposed);
                // Cancel closes the form without saving the entered part number.
                Assert.Empty(SessionFacade.FindItemsByCode("CANCELLED-1"));
            });
        }

        [Fact]
        public void UserListShowsAUserAddedThroughTheDialog()
        {
            OnScreen(() =>
            {
                MainForm main = ShownMainWindow();
                MenuEntry(main, "User List").PerformClick();
                UserListForm list = main.MdiChildren.OfType<UserListForm>().Single();
                // The dialog is modal: it is filled in and confirmed from inside its own loop.
                list.BeginInvoke((MethodInvoker)delegate
                {
                    // Queued with BeginInvoke, this runs only once the modal dialog's message loop
                    // is pumping, which is why it is set up before the Add button is pressed.
                    UserForm dialog = Application.OpenForms.OfType<UserForm>().Single();
                    Find<TextBox>(dialog, "textBoxName").Text = "alice";
                    Find<TextBox>(dialog, "textBoxPassword").Text = "secret";
                    Find<Button>(dialog, "buttonOk").PerformClick();
                });
                // PerformClick returns only after the queued code has pressed OK and the dialog
                // has closed.
                Find<Button>(list, "buttonAdd").PerformClick();

                // The list shows the new user's name as soon as the dialog closes.
                Assert.Contains("alice", Find<ListBox>(list, "listBox1").Items.Cast<string>());
                PersistenceTests.ClearSession();
                Assert.NotNull(SessionFacade.ReadUserByNameAndPassword("alice", "secret"));
                Find<Button>(list, "buttonClose").PerformClick();
                // Close disposes the list form.
                Assert.True(list.IsDisposed);
            });
        }
    }
}
