/*
 * Builds a chat panel whose Send button appends each question and its server reply to a log box.
 */
namespace AiCadAssistant
{
    using System.Net;
    using System.Windows.Forms;

    public class ChatPanel : UserControl
    {
        public ChatPanel()
        {
            var log = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            var question = new TextBox { Dock = DockStyle.Bottom };
            var send = new Button { Text = "Send", Dock = DockStyle.Bottom };
            // The reply is the response body of posting the question text to the URL in the
            // AICHAT_URL variable.
            send.Click += (s, e) => log.Text += question.Text + "\r\n"
                + new WebClient().UploadString(System.Environment.GetEnvironmentVariable("AICHAT_URL"), question.Text) + "\r\n";
            Controls.AddRange(new Control[] { log, question, send });
        }
    }
}
