/*
 * Describes one dialog button kept in MessageManager.MessageButtons. Its ID is the value
 * MessageShow hands back when the button is pressed, so IDs must be distinct for presses to be
 * told apart.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージボックスのボタンの定義</summary>
    public class MessageButton
    {
        /// <summary>
        /// The strings start empty rather than null, so a button added without values still has
        /// non-null ID, Text and Tooltip.
        /// </summary>
        private string id = "";
        private string text = "";
        private string tooltip = "";
        private bool enable;

        /// <summary>ボタンの ID(押されたときの MessageShow の戻り値)</summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>ボタンの表示文字</summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>ボタンのツールチップ(MessageManager.IsTooltipShow のときに表示)</summary>
        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; }
        }

        /// <summary>デザイナーが設定する値(ボタンの表示・動作には影響しない)</summary>
        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }
    }
}
