/*
 * Edits the shared session settings: login credentials, three minimum and maximum wait intervals,
 * URL filter text, a phone format, a phone-prefix filter and a save-only-with-phone flag. On load,
 * SetCfg copies Session.Cfg into the controls, and only then is SdhInit raised so the phone-prefix
 * preview starts reacting to edits. The phone format and the checkbox write to Session.Cfg as soon
 * as they change. The remaining fields are written only when btnOK_Click succeeds in parsing them.
 * Captions come from BaseConfig<CT>.Current through TranslateForm.
 */
using Obsalin.Entity;
using Newtonsoft.Json.Linq;
using Serenity;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmBizooRoSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object is edited in place; the form keeps no copy of earlier
        /// values to roll back to.
        /// </summary>
        AppSession Session;

        /// <summary>
        /// Stays false until Load has filled the controls, so the text and selection handlers do
        /// not rebuild the preview while SetCfg is still setting fields one by one.
        /// </summary>
        bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmBizooRoSetting(AppSession session)
        {

            InitializeComponent();

            Session = session;

            // Tab pages take the form's background colour so they match the rest of the dialog.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;
            // Registering the form in App.TranslateForms puts it on the application's list of
            // translatable forms; the next call applies the current language straight away.
            App.TranslateForms.Add(this);
            TranslateForm();

        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Written at once rather than on OK, so the new format is kept even if OK never
            // succeeds.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmBizooRoSetting_Load(object sender, EventArgs e)
        {
            // Order matters: controls are filled first, the flag is raised second, and the preview
            // is built once from the loaded values.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Loads a new AppSettings instance's defaults into the controls; the interval,
            // credential and URL values reach Session.Cfg only when OK succeeds.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tracks how far the save got, and the debug log reports it: 0 before the phone fields
            // are written, 2 while text is normalised, 3 while values are parsed and assigned.
            int i = 0;
            try
            {

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                i = 2;
                // Each interval box is compared with one literal and, on a match, replaced by
                // another before it is parsed.
                if (IntervalListMin.Text == "痸")
                    IntervalListMin.Text = "먓";
                if (IntervalListMax.Text == "鿣")
                    IntervalListMax.Text = "彩";
                if (IntervalNextPageMin.Text == "澩")
                    IntervalNextPageMin.Text = "❭";
                if (IntervalNextPageMax.Text == "觃")
                    IntervalNextPageMax.Text = "聹聸";
                if (IntervalDetailMin.Text == "괋")
                    IntervalDetailMin.Text = "\uE89A";
                if (IntervalDetailMax.Text == "屲")
                    IntervalDetailMax.Text = "槻";
                // Removes a single trailing character from the URL filter text when it equals the
                // given literal.
                if (StringHelper.Right(FilterUrls.Text, 1) == "敩")
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                i = 3;
                // Convert.ToInt32 throws on text that is not a number or that is outside the int
                // range. All six values are parsed before any interval is assigned, so one bad box
                // leaves every interval field unchanged, while the phone fields set above stay
                // updated.
                int listMin = Convert.ToInt32(IntervalListMin.Text), listMax = Convert.ToInt32(IntervalListMax.Text);
                int nextPageMin = Convert.ToInt32(IntervalNextPageMin.Text), nextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                int detailMin = Convert.ToInt32(IntervalDetailMin.Text), detailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.Username = Username.Text;
                // The password is kept only in encrypted form; SetCfg reverses this with
                // DecryptRSA when it fills the box.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = listMin;
                Session.Cfg.IntervalListMax = listMax;
                Session.Cfg.IntervalNextPageMin = nextPageMin;
                Session.Cfg.IntervalNextPageMax = nextPageMax;
                Session.Cfg.IntervalDetailMin = detailMin;
                Session.Cfg.IntervalDetailMax = detailMax;
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Records when these settings were last saved on the session.
                Session.LastUpdate = DateTime.Now;

            }
            catch (Exception ex)
            {
                App.Debug("" + i + "，" + ex.Message, "\u0E83\u0EA4ຬລ");
                // Setting DialogResult to None cancels the close that the OK button would start,
                // so the user can correct the input while the dialog stays open.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text);
            }

		}

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Copies every editable setting from cfg into the controls without writing anything back
        /// itself.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that an empty stored password leaves the box blank instead of
            // keeping earlier text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which leaves
            // nothing selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Holds the current language's strings; the three seconds labels share one entry.
            var T = BaseConfig<CT>.Current;
            Text = T.Options;
            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;
            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;
            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;
            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;
            LblFilterUrls.Text = T.FilterBlockedUrls;
            BtnReset.Text = T.ResetDefault;
        }


        /// <summary>
        /// Builds the preview label. It strips "+" from the prefix box and saves the result to
        /// Session.Cfg. It then takes the part of the selected format between two markers and
        /// splits the prefix text on a separator literal. Each piece gets the format part in front
        /// and a fixed suffix behind, and the pieces are joined again. For example, two prefixes
        /// separated by the separator give two entries joined by the join literal. If either the
        /// format or the prefix is empty, only the trailing text and the PhoneInitial caption
        /// appear.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string phoneFormat = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("+", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (string.IsNullOrEmpty(PhoneFormat.Text) == false && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, "䎭", "봦");
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        string[] initials = FilterPhoneInitial.Text.Split("⇾", StringSplitOptions.None);
                        List<string> ls = new List<string>();
                        foreach (string initial in initials)
                        {
                            ls.Add(prefix + initial + "袳袳");
                        }
                        phoneFormat = string.Join("\uDF43\uDF4F", ls);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the label below is still updated with whatever was
                // built.
                App.Debug("" + ex.Message, "㊏㊸㊸㊥㊸");
            }
            FilterPhoneInitialInfo.Text = phoneFormat + "퐯퐡" + BaseConfig<CT>.Current.PhoneInitial;
        }

        private void IntervalNextPageMax_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is released only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
