/*
 * Drives the settings form through a session's AppSettings in both directions. Opening copies the
 * settings into named controls, btnOK writes the controls back, and BtnReset refills the controls
 * from a fresh AppSettings. A non-numeric interval must leave the settings untouched. Controls are
 * found by name through TestSite.Find and changed by setting Text, Checked or SelectedIndex
 * directly, so no keyboard events are raised, and each form is disposed by its using block.
 */
using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Shows the form non-modally, so the test keeps running on this thread; the caller owns
        /// the returned form and disposes it.
        /// </summary>
        private static FrmBizooRoSetting Open(AppSession session)
        {
            var form = new FrmBizooRoSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Looks the control up as a plain Control, so the same helper works for text boxes, combo
        /// boxes and any other named control.
        /// </summary>
        private static string Text(Form form, string name) => TestSite.Find<Control>(form, name).Text;

        private static void Type(Form form, string name, string text) => TestSite.Find<Control>(form, name).Text = text;

        private static void Click(Form form, string name) => TestSite.Find<Button>(form, name).PerformClick();

        [Fact]
        public void Opening_ShowsTheSessionsSettings()
        {
            var session = new AppSession("OLX", "7", new AppSettings { Username = "agent", IsSaveOnlyHasPhone = true, IntervalDetailMax = 9, FilterUrls = "spam" });

            using (var form = Open(session))
            {
                // The interval comes back as the text "9", so numbers are shown in their string
                // form.
                Assert.Equal(("agent", "9", "spam"), (Text(form, "Username"), Text(form, "IntervalDetailMax"), Text(form, "FilterUrls")));
                Assert.True(TestSite.Find<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void Ok_StoresEveryField_ThePasswordEncrypted()
        {
            var session = new AppSession("OLX", "7", new AppSettings());
            using (var form = Open(session))
            {
                Type(form, "Username", "agent");
                Type(form, "Password", "secret");
                TestSite.Find<UIComboBox>(form, "PhoneFormat").SelectedIndex = 2;
                Type(form, "FilterPhoneInitial", "98");
                TestSite.Find<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Type(form, "IntervalListMin", "2");
                Type(form, "IntervalListMax", "3");
                Type(form, "IntervalNextPageMin", "4");
                Type(form, "IntervalNextPageMax", "5");
                Type(form, "IntervalDetailMin", "6");
                Type(form, "IntervalDetailMax", "7");
                Type(form, "FilterUrls", "spam\r\nads");
                Click(form, "btnOK");
            }

            var cfg = session.Cfg;
            Assert.Equal(("agent", "98", true), (cfg.Username, cfg.FilterPhoneInitial, cfg.IsSaveOnlyHasPhone));
            // Selecting index 2 of the PhoneFormat list is expected to store exactly this format
            // string.
            Assert.Equal("91XXXXXXXXXX", cfg.PhoneFormat);
            Assert.Equal((2, 3, 4, 5, 6, 7), (cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax));
            Assert.Equal("spam\r\nads", cfg.FilterUrls);
            // The stored password must differ from the typed one, yet reopening the form on the
            // same session shows "secret" again, so it is decrypted when the box is filled.
            Assert.NotEqual("secret", cfg.Password);
            using (var form = Open(session))
            {
                Assert.Equal("secret", Text(form, "Password"));
            }
        }

        [Fact]
        public void Reset_ShowsTheDefaults()
        {
            var session = new AppSession("OLX", "7", new AppSettings { Username = "agent", IsSaveOnlyHasPhone = true, IntervalListMin = 4, FilterUrls = "spam" });
            var defaults = new AppSettings();
            using (var form = Open(session))
            {
                // Moves the combo away from its loaded value so the reset has a visible change to
                // undo.
                TestSite.Find<UIComboBox>(form, "PhoneFormat").SelectedIndex = 2;

                Click(form, "BtnReset");

                Assert.Equal((defaults.Username, defaults.PhoneFormat, defaults.FilterUrls), (Text(form, "Username"), Text(form, "PhoneFormat"), Text(form, "FilterUrls")));
                Assert.Equal(defaults.IntervalListMin.ToString(), Text(form, "IntervalListMin"));
                Assert.Equal(defaults.IsSaveOnlyHasPhone, TestSite.Find<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void Ok_WithANonNumberInterval_SavesNothing_TellsTheUser_AndStaysOpen()
        {
            var defaults = new AppSettings();
            var session = new AppSession("OLX", "7", new AppSettings { IntervalDetailMin = 3 });
            string shown = null;
            using (var form = Open(session))
            using (var timer = new Timer { Interval = 100 })
            {
                Type(form, "Username", "agent");
                Type(form, "IntervalListMin", "5");
                Type(form, "IntervalDetailMin", "soon");
                // PerformClick blocks while the message box runs its own modal loop, and this
                // timer ticks inside that loop. It takes the first open form other than the
                // settings form, records its title and closes it, which lets the click return;
                // ticks before a box appears do nothing.
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                    if (box == null) return;
                    shown = box.Text;
                    box.Close();
                };
                timer.Start();

                Click(form, "btnOK");

                // DialogResult None means the form was not closed, and the box's title must equal
                // the form's own title.
                Assert.Equal((DialogResult.None, form.Text), (form.DialogResult, shown));
            }

            // Username and IntervalListMin were valid but keep their defaults, and
            // IntervalDetailMin keeps 3, so one bad field stops every field from being saved.
            Assert.Equal((defaults.Username, defaults.IntervalListMin, 3), (session.Cfg.Username, session.Cfg.IntervalListMin, session.Cfg.IntervalDetailMin));
        }
    }
}
