/*
 * What the host program calls on a plug-in: its name, its page, and starting, stopping and
 * resetting its run.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();

        FrmTemplate PluginForm();

        Task Start();

        void Stop();

        void ResetCount();
    }
}
