// Stand-in for Microsoft.VisualBasic.dll: Debian's Mono ships no Microsoft.VisualBasic assembly and no
// registry serves one for net48. It holds the one member the portal calls, Interaction.InputBox: a small
// modal prompt that returns the text typed on OK and "" on Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public sealed class Interaction
    {
        public static string InputBox(string Prompt, string Title, string DefaultResponse)
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                TextBox textBox = new TextBox();
                Button btnOK = new Button();
                Button btnCancel = new Button();

                label.Text = Prompt;
                label.SetBounds(12, 12, 280, 44);
                textBox.Text = DefaultResponse;
                textBox.SetBounds(12, 64, 360, 23);
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(300, 10, 72, 25);
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(300, 38, 72, 25);

                form.Text = Title;
                form.ClientSize = new Size(384, 99);
                form.Controls.AddRange(new Control[] { label, textBox, btnOK, btnCancel });
                form.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;

                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }
}
