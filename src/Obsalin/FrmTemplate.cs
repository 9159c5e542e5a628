/*
 * The plug-in's page that the host shows: the search keyword and target limit of the worker's
 * session, the Options dialog, the collected leads and a status line, refreshed by a timer
 * whenever the session's LastUpdate changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTemplate : Form
    {
        private readonly FrmDmBy Worker;

        private DateTime ShownUpdate;

        public FrmTemplate(Account account, object frmMenu, FrmDmBy worker)
        {
            InitializeComponent();
            Worker = worker;
            Keyword.Text = Worker.Session.SearchKeyword;
            TargetLimit.Text = Worker.Session.TargetLimit.ToString();
        }

        private void Keyword_TextChanged(object sender, EventArgs e)
        {
            Worker.Session.SearchKeyword = Keyword.Text;
        }

        private void TargetLimit_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(TargetLimit.Text, out int limit)) Worker.Session.TargetLimit = limit;
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            using (var setting = new FrmBizooRoSetting(Worker.Session))
            {
                setting.ShowDialog(this);
            }
        }

        private void Refresh_Tick(object sender, EventArgs e)
        {
            var session = Worker.Session;
            if (session.LastUpdate == ShownUpdate) return;
            ShownUpdate = session.LastUpdate;
            Results.DataSource = session.Results;
            Status.Text = $"Inserted: {session.JmlInsert}   Ignored: {session.JmlIgnored}   Page: {session.Page}   {session.Logs.LastOrDefault()?.Message}";
        }
    }
}
