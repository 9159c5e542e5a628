using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmBizooRoSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            //
            // Tab1
            //
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.Name = "Tab1";
            //
            // TabOptions
            //
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblPhoneFormat, this.PhoneFormat,
                this.LblFilterPhoneInitial, this.FilterPhoneInitial, this.FilterPhoneInitialInfo,
                this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.TabOptions.Name = "TabOptions";
            //
            // Login
            //
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Location = new Point(12, 10);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Location = new Point(24, 38);
            this.Username.Name = "Username";
            this.Username.SetBounds(150, 35, 220, 23);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Location = new Point(24, 66);
            this.Password.Name = "Password";
            this.Password.SetBounds(150, 63, 220, 23);
            this.Password.UseSystemPasswordChar = true;
            //
            // Options
            //
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Location = new Point(12, 98);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.SetBounds(24, 122, 346, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Text = "Phone format";
            this.LblPhoneFormat.Location = new Point(24, 154);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { new AppSettings().PhoneFormat, "+91XXXXXXXXXX", "91XXXXXXXXXX", "0XXXXXXXXXX", "XXXXXXXXXX" });
            this.PhoneFormat.SetBounds(150, 151, 220, 23);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Text = "Phone initials";
            this.LblFilterPhoneInitial.Location = new Point(24, 182);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.SetBounds(150, 179, 220, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.SetBounds(150, 205, 300, 23);
            //
            // Intervals
            //
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Location = new Point(12, 236);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Location = new Point(24, 264);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.SetBounds(150, 261, 50, 23);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Text = "-";
            this.uiLabel11.SetBounds(205, 264, 15, 23);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.SetBounds(225, 261, 50, 23);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Location = new Point(285, 264);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Location = new Point(24, 292);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.SetBounds(150, 289, 50, 23);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Text = "-";
            this.uiLabel7.SetBounds(205, 292, 15, 23);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.SetBounds(225, 289, 50, 23);
            this.IntervalNextPageMax.TextChanged += new System.EventHandler(this.IntervalNextPageMax_TextChanged);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Location = new Point(285, 292);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Location = new Point(24, 320);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.SetBounds(150, 317, 50, 23);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Text = "-";
            this.uiLabel1.SetBounds(205, 320, 15, 23);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.SetBounds(225, 317, 50, 23);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Location = new Point(285, 320);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.SetBounds(150, 356, 160, 28);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            //
            // TabFilters
            //
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.SetBounds(12, 10, 400, 23);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            this.FilterUrls.SetBounds(12, 36, 440, 340);
            //
            // FrmBizooRoSetting
            //
            this.ClientSize = new Size(480, 470);
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();
            this.Name = "FrmBizooRoSetting";
            this.Load += new System.EventHandler(this.FrmBizooRoSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
