using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmTemplate
    {
        private System.ComponentModel.IContainer components = null;
        private Panel TopBar;
        private UILabel LblKeyword;
        private UITextBox Keyword;
        private UILabel LblTargetLimit;
        private UITextBox TargetLimit;
        private UISymbolButton BtnOptions;
        private DataGridView Results;
        private UILabel Status;
        private Timer RefreshTimer;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopBar = new Panel();
            this.LblKeyword = new UILabel();
            this.Keyword = new UITextBox();
            this.LblTargetLimit = new UILabel();
            this.TargetLimit = new UITextBox();
            this.BtnOptions = new UISymbolButton();
            this.Results = new DataGridView();
            this.Status = new UILabel();
            this.RefreshTimer = new Timer(this.components);
            this.TopBar.SuspendLayout();
            this.SuspendLayout();
            //
            // TopBar
            //
            this.TopBar.Controls.AddRange(new Control[] { this.LblKeyword, this.Keyword, this.LblTargetLimit, this.TargetLimit, this.BtnOptions });
            this.TopBar.Dock = DockStyle.Top;
            this.TopBar.Height = 40;
            this.TopBar.Name = "TopBar";
            this.LblKeyword.Name = "LblKeyword";
            this.LblKeyword.Text = "Keyword";
            this.LblKeyword.SetBounds(8, 11, 60, 23);
            this.Keyword.Name = "Keyword";
            this.Keyword.SetBounds(70, 8, 200, 23);
            this.Keyword.TextChanged += new System.EventHandler(this.Keyword_TextChanged);
            this.LblTargetLimit.Name = "LblTargetLimit";
            this.LblTargetLimit.Text = "Limit";
            this.LblTargetLimit.SetBounds(285, 11, 40, 23);
            this.TargetLimit.Name = "TargetLimit";
            this.TargetLimit.SetBounds(328, 8, 60, 23);
            this.TargetLimit.TextChanged += new System.EventHandler(this.TargetLimit_TextChanged);
            this.BtnOptions.Name = "BtnOptions";
            this.BtnOptions.Text = "Options";
            this.BtnOptions.SetBounds(400, 6, 90, 27);
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            //
            // Results
            //
            this.Results.Name = "Results";
            this.Results.Dock = DockStyle.Fill;
            this.Results.AllowUserToAddRows = false;
            this.Results.ReadOnly = true;
            this.Results.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            //
            // Status
            //
            this.Status.Name = "Status";
            this.Status.Dock = DockStyle.Bottom;
            this.Status.Height = 24;
            //
            // RefreshTimer
            //
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 500;
            this.RefreshTimer.Tick += new System.EventHandler(this.Refresh_Tick);
            //
            // FrmTemplate
            //
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.Results);
            this.Controls.Add(this.TopBar);
            this.Controls.Add(this.Status);
            this.Name = "FrmTemplate";
            this.Text = "Obsalin";
            this.TopBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
