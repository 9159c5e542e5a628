/*
 * Stand-in for the SunnyUI library (Sunny.UI), which NuGet does not serve here: thin subclasses of
 * the WinForms controls, an edit form with an OK/Cancel bar, and BaseConfig<T>. Only the members
 * that Obsalin calls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>
    /// A dialog whose bottom bar holds OK and Cancel; a derived form wires its own handlers to them.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btnCancel);
            bar.Controls.Add(btnOK);
            Controls.Add(bar);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// One shared instance of a configuration class.
    /// </summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
