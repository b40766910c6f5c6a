/*
 * Shows a modal prompt for one line of text. The static ShowDialog builds the form, runs it, and
 * copies the typed text into the static ResultValue before the form is disposed, then returns the
 * dialog result. SetLanguage only changes the static button captions, so it must run before a
 * dialog is created to affect that dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Weight
{
    /// <summary>
    /// A small modal dialog that asks for one line of text (breed or growth curve names).
    /// </summary>
    public class FrmInput : Form
    {
        public enum Language { zh_CN, zh_TW, English }

        public enum Buttons { OkCancel }

        /// <summary>
        /// These captions are read by each new dialog's constructor and stay simplified Chinese
        /// until SetLanguage changes them.
        /// </summary>
        private static string okText = "确定";
        private static string cancelText = "取消";

        /// <summary>
        /// The text typed in the last dialog; empty when nothing was typed.
        /// </summary>
        public static string ResultValue { get; private set; } = "";

        private readonly TextBox txtInput;

        private FrmInput(string prompt, string title, string defaultText)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            Label lblPrompt = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(336, 20) };
            txtInput = new TextBox { Text = defaultText, Location = new Point(12, 38), Size = new Size(336, 23) };
            // Giving the buttons a DialogResult lets a click close the modal form with that
            // result. AcceptButton and CancelButton map Enter and Esc to the same two buttons.
            Button btnOk = new Button { Text = okText, DialogResult = DialogResult.OK, Location = new Point(192, 80), Size = new Size(75, 28) };
            Button btnCancel = new Button { Text = cancelText, DialogResult = DialogResult.Cancel, Location = new Point(273, 80), Size = new Size(75, 28) };
            Controls.AddRange(new Control[] { lblPrompt, txtInput, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// A dialog already on screen keeps its captions. zh_CN and any unlisted value fall to the
        /// default branch.
        /// </summary>
        public static void SetLanguage(Language language)
        {
            switch (language)
            {
                case Language.zh_TW:
                    okText = "確定";
                    cancelText = "取消";
                    break;
                case Language.English:
                    okText = "OK";
                    cancelText = "Cancel";
                    break;
                default:
                    okText = "确定";
                    cancelText = "取消";
                    break;
            }
        }

        public static DialogResult ShowDialog(string prompt, string title, Buttons buttons, string defaultText)
        {
            using (FrmInput frmInput = new FrmInput(prompt, title, defaultText))
            {
                DialogResult result = frmInput.ShowDialog();
                // The text is read while the form still exists, inside the using block. Cancel,
                // Esc or the title bar's close button all give an empty ResultValue, and each call
                // overwrites the previous value.
                ResultValue = result == DialogResult.OK ? frmInput.txtInput.Text : "";
                return result;
            }
        }
    }
}
