/*
 * A form with a text box and an OK button that returns DialogResult.OK; GetInput reads the box,
 * Controls[0].
 */
namespace AiCadAssistant
{
    using System.Windows.Forms;

    public class QrLoginForm : Form
    {
        public QrLoginForm()
        {
            Controls.Add(new TextBox());
            Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom });
        }

        public string GetInput() => Controls[0].Text;
    }
}
