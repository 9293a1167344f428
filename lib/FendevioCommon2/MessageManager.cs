/*
 * A component that holds a catalog of message and button definitions, shows a modal FormMessage
 * for a chosen message ID and returns the ID of the pressed button. MessageShow looks the ID up in
 * MessageSettings, falls back to the N00 entry and then to a built-in error definition, fills <n>
 * placeholders in the title, main and detail text from the arguments, and hands everything to
 * ShowMessageForm. SimpleMessageShow skips the catalog and the placeholder step. The tooltip flag
 * is static and shared by every instance. The two catalog lists belong to each instance, and their
 * contents are serialized by the Windows Forms designer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージの定義を持ち、ID を指定してメッセージボックスを表示するコンポーネント</summary>
    public class MessageManager : Component
    {
        /// <summary>カタログにない ID のときに使う定義の ID</summary>
        private const string DEFAULT_MESSAGE_ID = "N00";

        /// <summary>
        /// Because this is static, setting IsTooltipShow affects every dialog from every instance,
        /// including SimpleMessageShow.
        /// </summary>
        private static bool isTooltipShow;

        private bool isDetailMessageDisp = true;
        private bool messageCheck;
        /// <summary>
        /// Both lists are created once and exposed without setters, so the designer adds items to
        /// them in place rather than replacing them.
        /// </summary>
        private readonly List<MessageButton> messageButtons = new List<MessageButton>();
        private readonly List<MessageSetting> messageSettings = new List<MessageSetting>();

        public MessageManager()
        {
        }

        public MessageManager(IContainer container)
        {
            // Adding to the container means that disposing the container also disposes this
            // component.
            container.Add(this);
        }

        /// <summary>ボタンのツールチップを表示するか</summary>
        public static bool IsTooltipShow
        {
            get { return isTooltipShow; }
            set { isTooltipShow = value; }
        }

        /// <summary>詳細メッセージを表示するか</summary>
        [DefaultValue(true)]
        public bool IsDetailMessageDisp
        {
            get { return isDetailMessageDisp; }
            set { isDetailMessageDisp = value; }
        }

        /// <summary>デザイナーが設定する値(表示には影響しない)</summary>
        [DefaultValue(false)]
        public bool MessageCheck
        {
            get { return messageCheck; }
            set { messageCheck = value; }
        }

        /// <summary>ボタンの定義</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<MessageButton> MessageButtons
        {
            get { return messageButtons; }
        }

        /// <summary>メッセージの定義</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<MessageSetting> MessageSettings
        {
            get { return messageSettings; }
        }

        /// <summary>メッセージボックスを表示する</summary>
        /// <param name="id_">メッセージの ID</param>
        /// <param name="args_">&lt;0&gt;, &lt;1&gt;… に入れる文字列</param>
        /// <returns>押されたボタンの ID</returns>
        public string MessageShow(string id_, params string[] args_)
        {
            // Passes a null owner, so the dialog opens without CenterParent positioning.
            return MessageShow(id_, null, args_);
        }

        /// <summary>オーナーを指定してメッセージボックスを表示する</summary>
        /// <param name="id_">メッセージの ID</param>
        /// <param name="owner_">オーナー</param>
        /// <param name="args_">&lt;0&gt;, &lt;1&gt;… に入れる文字列</param>
        /// <returns>押されたボタンの ID</returns>
        public string MessageShow(string id_, IWin32Window owner_, params string[] args_)
        {
            // カタログにない ID は N00 と同じ形で表示する
            MessageSetting setting = FindSetting(id_) ?? FindSetting(DEFAULT_MESSAGE_ID) ?? DefaultSetting();

            // Title, main and detail are filled from the same args_ array, so <0> means the same
            // value in all three. When IsDetailMessageDisp is false, the detail text is dropped
            // before the form sees it. The whole MessageButtons list goes to the form along with
            // the chosen setting.
            return ShowMessageForm(owner_, setting, ReplaceArgs(setting.Title, args_), ReplaceArgs(setting.MessageMain, args_),
                isDetailMessageDisp ? ReplaceArgs(setting.MessageDetail, args_) : "", messageButtons);
        }

        /// <summary>カタログを使わずにメッセージボックスを表示する(OK ボタンのみ)</summary>
        /// <param name="title_">タイトル</param>
        /// <param name="mainText_">メインのメッセージ</param>
        /// <param name="detailText_">詳細メッセージ</param>
        /// <param name="checkBoxText_">チェックボックスの文字(空のときはなし)</param>
        /// <param name="iconType_">アイコン</param>
        /// <returns>押されたボタンの ID</returns>
        public static string SimpleMessageShow(string title_, string mainText_, string detailText_, string checkBoxText_, MessageIconType iconType_)
        {
            // A fresh default is built on each call, so changing its icon and check box text
            // affects only this dialog.
            MessageSetting setting = DefaultSetting();
            setting.IconType = iconType_;
            setting.CheckBoxText = checkBoxText_;
            // The texts are passed as given without ReplaceArgs, so a literal <0> is shown as is.
            // No button definitions are supplied.
            return ShowMessageForm(null, setting, title_, mainText_, detailText_, null);
        }

        private MessageSetting FindSetting(string id_)
        {
            // Null or empty IDs are not searched for, so MessageShow(null) goes straight to the
            // N00 fallback.
            if (string.IsNullOrEmpty(id_)) return null;
            foreach (MessageSetting item in messageSettings)
            {
                // The first entry with an exact, case-sensitive ID match wins. Null entries in the
                // list are skipped.
                if (item != null && item.ID == id_) return item;
            }
            return null;
        }

        /// <summary>カタログに N00 もないときの定義</summary>
        private static MessageSetting DefaultSetting()
        {
            MessageSetting setting = new MessageSetting();
            setting.Title = "エラー";
            // With this fallback, args_[0] becomes the main text and args_[1] the detail. For
            // example, MessageShow("X99", "disk full", "path") shows "disk full" with detail
            // "path" when neither X99 nor N00 is defined.
            setting.MessageMain = "<0>";
            setting.MessageDetail = "<1>";
            setting.IconType = MessageIconType.Error;
            // Its only button is FormMessage.DEFAULT_BUTTON_ID, which is also set as the Enter
            // button on the next line.
            setting.Button = new List<string>(new string[] { FormMessage.DEFAULT_BUTTON_ID });
            setting.AcceptButton = FormMessage.DEFAULT_BUTTON_ID;
            return setting;
        }

        /// <summary>&lt;n&gt; を args_[n] に置き換える(引数がないものは空文字)</summary>
        private static string ReplaceArgs(string text_, string[] args_)
        {
            // Null or empty text gives an empty string, so unset fields never reach the form as
            // null.
            if (string.IsNullOrEmpty(text_)) return "";
            // Only digits inside angle brackets are replaced. Other text, such as <a>, is left
            // alone.
            return Regex.Replace(text_, "<([0-9]+)>", delegate (Match m)
            {
                int n;
                // Any of these gives an empty string: a null args array, an index past the end, a
                // null element, or a number too large for int. For example, "<0>/<2>" with {"a"}
                // becomes "a/".
                if (args_ != null && int.TryParse(m.Groups[1].Value, out n) && n < args_.Length && args_[n] != null)
                {
                    return args_[n];
                }
                return "";
            });
        }

        private static string ShowMessageForm(IWin32Window owner_, MessageSetting setting_, string title_, string main_, string detail_, List<MessageButton> buttons_)
        {
            using (FormMessage frm = new FormMessage())
            {
                frm.SetMessage(setting_, title_, main_, detail_, buttons_, isTooltipShow);
                if (owner_ != null)
                {
                    // Centers the dialog on the given owner. Without an owner, the form keeps its
                    // own StartPosition.
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(owner_);
                }
                else
                {
                    frm.ShowDialog();
                }
                // ResultID is read before the using block disposes the form.
                return frm.ResultID;
            }
        }
    }
}
