/*
 * Stands in for the program that loads the plug-in: creates an AppPlugin for an account (code and
 * id from the command line, else OLX and 1), shows its page inside the main window, and starts,
 * stops and resets its run.
 */
using Obsalin;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

public class Host : Form
{
    private readonly AppPlugin Plugin;

    public Host(Account account)
    {
        Plugin = new AppPlugin(account, this);
        Text = Plugin.Name();
        ClientSize = new System.Drawing.Size(720, 480);

        var page = Plugin.PluginForm();
        page.TopLevel = false;
        page.FormBorderStyle = FormBorderStyle.None;
        page.Dock = DockStyle.Fill;
        Controls.Add(page);
        page.Show();

        var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
        buttons.Controls.Add(Button("Start", async () =>
        {
            try
            {
                await Task.Run(() => Plugin.Start());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }));
        buttons.Controls.Add(Button("Stop", Plugin.Stop));
        buttons.Controls.Add(Button("Reset count", Plugin.ResetCount));
        Controls.Add(buttons);
    }

    private static Button Button(string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (sender, e) => click();
        return button;
    }

    [STAThread]
    public static void Main(string[] args)
    {
        var account = new Account { Code = args.Length > 0 ? args[0] : "OLX", Id = args.Length > 1 ? int.Parse(args[1]) : 1 };
        Application.EnableVisualStyles();
        Application.Run(new Host(account));
    }
}
