/*
 * Holds one catalog message: the ID that MessageManager.FindSetting matches exactly, and title,
 * main and detail templates whose <n> placeholders ReplaceArgs fills. It also holds the icon, the
 * ordered button IDs, the Enter and Esc/close choices and optional check box text. Every string
 * starts empty and the button list starts empty, so a setting created in code without assignments
 * still yields empty texts instead of nulls.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージボックス1つ分の定義</summary>
    public class MessageSetting
    {
        private string id = "";
        private string title = "";
        private string messageMain = "";
        private string messageDetail = "";
        /// <summary>
        /// Error is the default icon, the same one DefaultSetting assigns.
        /// </summary>
        private MessageIconType iconType = MessageIconType.Error;
        /// <summary>
        /// The setter keeps the list it is given, not a copy, so later changes by the caller show
        /// up in this setting. It also accepts null as is.
        /// </summary>
        private List<string> button = new List<string>();
        private string acceptButton = "";
        /// <summary>
        /// DefaultSetting leaves this empty, so the built-in fallback names no cancel button ID.
        /// </summary>
        private string cancelButton = "";
        private string checkBoxText = "";

        /// <summary>メッセージの ID</summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>タイトル(&lt;n&gt; は引数で置き換える)</summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>メインのメッセージ(&lt;n&gt; は引数で置き換える)</summary>
        public string MessageMain
        {
            get { return messageMain; }
            set { messageMain = value; }
        }

        /// <summary>詳細メッセージ(&lt;n&gt; は引数で置き換える)</summary>
        public string MessageDetail
        {
            get { return messageDetail; }
            set { messageDetail = value; }
        }

        /// <summary>アイコン</summary>
        public MessageIconType IconType
        {
            get { return iconType; }
            set { iconType = value; }
        }

        /// <summary>表示するボタンの ID(表示順)</summary>
        public List<string> Button
        {
            get { return button; }
            set { button = value; }
        }

        /// <summary>Enter キーで押されるボタンの ID</summary>
        public string AcceptButton
        {
            get { return acceptButton; }
            set { acceptButton = value; }
        }

        /// <summary>Esc キー・閉じるボタンで返す ID</summary>
        public string CancelButton
        {
            get { return cancelButton; }
            set { cancelButton = value; }
        }

        /// <summary>チェックボックスの文字(空のときはチェックボックスなし)</summary>
        public string CheckBoxText
        {
            get { return checkBoxText; }
            set { checkBoxText = value; }
        }
    }
}
