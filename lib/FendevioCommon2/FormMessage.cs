/*
 * A message dialog that sizes itself to its text and builds its buttons from a MessageSetting.
 * SetMessage must be called before the form is shown. It fills the texts and icon, measures them,
 * creates one button per ID in the setting (taking label and tooltip from a matching
 * MessageButton), stacks the main text, detail box and optional check box from the top, and
 * right-aligns the buttons in the bottom panel. ResultID then reports the Tag of the clicked
 * button. Esc and the window's close box both report the CancelButton ID. OnShown adjusts the
 * detail box once the real wrapping is known.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>MessageManager が表示するメッセージボックス</summary>
    internal partial class FormMessage : Form
    {
        /// <summary>定義のない OK ボタンの ID</summary>
        internal const string DEFAULT_BUTTON_ID = "OK";

        /// <summary>
        /// Widths and heights below are in pixels; AutoScaleMode is None, so they are used as
        /// given.
        /// </summary>
        private const int TEXT_WIDTH_MAX = 520;
        private const int TEXT_WIDTH_MIN = 260;
        private const int DETAIL_HEIGHT_MAX = 360;
        private const int BUTTON_WIDTH_MIN = 88;
        private const int BUTTON_HEIGHT = 28;
        private const int MARGIN = 16;

        /// <summary>
        /// ID reported to the caller; it starts as cancelID and changes only when a button is
        /// clicked.
        /// </summary>
        private string resultID;
        /// <summary>
        /// Set by a button click, so OnFormClosing can tell a click from the close box.
        /// </summary>
        private bool isButtonPressed;
        private string cancelID = "";

        public FormMessage()
        {
            InitializeComponent();
        }

        /// <summary>押されたボタンの ID(Esc・閉じるボタンのときは定義の CancelButton)</summary>
        public string ResultID
        {
            get { return resultID; }
        }

        /// <summary>表示する内容を設定する</summary>
        public void SetMessage(MessageSetting setting_, string title_, string main_, string detail_, List<MessageButton> buttons_, bool isTooltipShow_)
        {
            this.Text = title_;
            this.labelMain.Text = main_;
            // Normalizes every line break to CRLF, which the multiline TextBox needs. Converting
            // CRLF to LF first avoids CR CR LF: "a\nb\r\nc" becomes "a\r\nb\r\nc".
            this.textBoxDetail.Text = (detail_ ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            this.cancelID = setting_.CancelButton ?? "";
            // Starts as the cancel ID so that any close without a click reports it.
            this.resultID = this.cancelID;

            switch (setting_.IconType)
            {
                case MessageIconType.Error:
                    pictureBoxIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageIconType.Warning:
                    pictureBoxIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                default:
                    pictureBoxIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
            }

            // 文字の大きさに合わせて配置する
            Size mainSize = TextRenderer.MeasureText(main_ == "" ? " " : main_, labelMain.Font, new Size(TEXT_WIDTH_MAX, 0), TextFormatFlags.WordBreak);
            // An empty size means there is no detail text; the detail box is then hidden below.
            Size detailSize = Size.Empty;
            if (textBoxDetail.Text != "")
            {
                detailSize = TextRenderer.MeasureText(textBoxDetail.Text, textBoxDetail.Font, new Size(TEXT_WIDTH_MAX, 0), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
            }

            // ボタン
            List<Button> buttonList = new List<Button>();
            List<string> ids = setting_.Button ?? new List<string>();
            if (ids.Count == 0)
            {
                // With no IDs in the setting, one default OK button is shown.
                ids = new List<string>(new string[] { DEFAULT_BUTTON_ID });
            }
            int buttonsWidth = 0;
            foreach (string id in ids)
            {
                MessageButton def = FindButton(buttons_, id);
                Button button = new Button();
                // Label comes from the matching definition; without one, the default ID shows
                // "&OK" and any other ID shows the ID itself.
                button.Text = def != null ? def.Text : (id == DEFAULT_BUTTON_ID ? "&OK" : id);
                button.Tag = id;
                button.Height = BUTTON_HEIGHT;
                // Measures the label without the '&' mnemonic marker and adds 24 for padding, with
                // a minimum of 88: a 40-pixel label gives 88, a 100-pixel label gives 124.
                button.Width = Math.Max(BUTTON_WIDTH_MIN, TextRenderer.MeasureText(button.Text.Replace("&", ""), Font).Width + 24);
                button.UseVisualStyleBackColor = true;
                button.Click += new EventHandler(button_Click);
                if (isTooltipShow_ && def != null && !string.IsNullOrEmpty(def.Tooltip))
                {
                    toolTipButton.SetToolTip(button, def.Tooltip);
                }
                if (id == setting_.AcceptButton)
                {
                    this.AcceptButton = button;
                }
                // A CancelButton ID with no matching button still becomes the result on Esc or
                // close, through cancelID.
                if (id == this.cancelID)
                {
                    this.CancelButton = button;
                }
                // Each button adds its width plus an 8-pixel gap, so the total includes one
                // trailing gap.
                buttonsWidth += button.Width + 8;
                buttonList.Add(button);
            }

            if (!string.IsNullOrEmpty(setting_.CheckBoxText))
            {
                checkBoxMessage.Text = setting_.CheckBoxText;
                checkBoxMessage.Visible = true;
            }

            // The text column is the wider of the two texts plus 8, but never less than 260.
            // Measuring was limited to 520, so wrapped text stays within that.
            int textWidth = Math.Max(TEXT_WIDTH_MIN, Math.Max(mainSize.Width, detailSize.Width) + 8);
            int textLeft = labelMain.Left;
            // At least as tall as the icon, so a one-line message lines up with it.
            labelMain.Size = new Size(textWidth, Math.Max(pictureBoxIcon.Height, mainSize.Height));
            int y = labelMain.Bottom + 8;
            if (detailSize.Height > 0)
            {
                // TextBox は内側の余白の分だけ狭く折り返すので、その幅で測り直す
                detailSize.Height = TextRenderer.MeasureText(textBoxDetail.Text, textBoxDetail.Font, new Size(textWidth - 12, 0),
                    TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl).Height + textBoxDetail.Font.Height;
                textBoxDetail.Location = new Point(textLeft, y);
                textBoxDetail.Size = new Size(textWidth, Math.Min(DETAIL_HEIGHT_MAX, detailSize.Height));
                // Taller than 360 pixels: the box stays capped, gets a vertical scroll bar and is
                // widened by the scroll bar so the text does not rewrap.
                if (detailSize.Height > DETAIL_HEIGHT_MAX)
                {
                    textBoxDetail.ScrollBars = ScrollBars.Vertical;
                    textBoxDetail.Width += SystemInformation.VerticalScrollBarWidth;
                }
                y = textBoxDetail.Bottom + 8;
            }
            else
            {
                textBoxDetail.Visible = false;
            }
            if (checkBoxMessage.Visible)
            {
                checkBoxMessage.Location = new Point(textLeft, y);
                y = checkBoxMessage.Bottom + 8;
            }

            // The client width fits the detail box (including any scroll bar), the text column and
            // the buttons with margins on both sides.
            int clientWidth = Math.Max(textLeft + textBoxDetail.Width + MARGIN, buttonsWidth + MARGIN * 2);
            clientWidth = Math.Max(clientWidth, textLeft + textWidth + MARGIN);
            panelButton.Height = BUTTON_HEIGHT + MARGIN + 4;
            this.ClientSize = new Size(clientWidth, y + 8 + panelButton.Height);

            // 右寄せで順に並べる
            int x = clientWidth - MARGIN - buttonsWidth + 8;
            foreach (Button button in buttonList)
            {
                button.Location = new Point(x, (panelButton.Height - BUTTON_HEIGHT) / 2);
                button.TabIndex = buttonList.IndexOf(button);
                panelButton.Controls.Add(button);
                x += button.Width + 8;
            }

            Button first = this.AcceptButton as Button;
            // Initial focus goes to the accept button, otherwise to the first button.
            this.ActiveControl = first ?? (buttonList.Count > 0 ? buttonList[0] : null);
        }

        private static MessageButton FindButton(List<MessageButton> buttons_, string id_)
        {
            if (buttons_ == null) return null;
            foreach (MessageButton item in buttons_)
            {
                if (item != null && item.ID == id_) return item;
            }
            return null;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Tag holds the button's ID, set when the button was created.
            resultID = (string)((Button)sender).Tag;
            isButtonPressed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // TextBox 自身の折り返しが測ったより多い時(Mono など)は、最後の行まで見えるように広げる
            if (textBoxDetail.Visible)
            {
                // Bottom of the last character plus two line heights is the height the box needs
                // to show every line.
                int need = textBoxDetail.GetPositionFromCharIndex(textBoxDetail.TextLength - 1).Y + textBoxDetail.Font.Height * 2;
                // Grows only up to the 360 cap; the check box and the form move down by the same
                // amount.
                int grow = Math.Min(DETAIL_HEIGHT_MAX, need) - textBoxDetail.Height;
                if (need > DETAIL_HEIGHT_MAX) textBoxDetail.ScrollBars = ScrollBars.Vertical;
                if (grow > 0)
                {
                    textBoxDetail.Height += grow;
                    checkBoxMessage.Top += grow;
                    this.Height += grow;
                }
            }
            // Focus is set again after showing, because ActiveControl was assigned before the form
            // was visible.
            if (this.ActiveControl != null) this.ActiveControl.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Esc は CancelButton の ID を返して閉じる(CancelButton がボタンにないときも)
            if (keyData == Keys.Escape)
            {
                resultID = cancelID;
                isButtonPressed = false;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 閉じるボタン
            if (!isButtonPressed)
            {
                // Reached when the window closes without a button click, e.g. through the close
                // box; the result falls back to the cancel ID.
                resultID = cancelID;
            }
            base.OnFormClosing(e);
        }
    }
}
