/*
 * Wraps one account's worker form and its template form behind the plugin interface. Start, Stop
 * and ResetCount all act on the worker, and PluginForm hands out the template.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmDmBy FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmDmBy(account, frmMenu);
            // The worker is built first because the template's constructor takes it.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The account code and id are joined by a decoded string.
            return $"{Account.Code}{StringCipher.Decode("ȣ", 1200882186)}{Account.Id}";
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        /// <summary>
        /// No await is used, so any exception from Start is reported through the returned task.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
