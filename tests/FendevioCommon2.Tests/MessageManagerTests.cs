/*
 * Tests MessageManager.MessageShow with a manager built in code from three buttons identified by
 * ID and the settings N00, N70 and an empty one. MessageShow fills the <n> placeholders in the
 * title, main text and detail text from its arguments, shows the FormMessage dialog and returns
 * the ID of the button pressed. An ID that has no setting is expected to be shown with N00's
 * layout.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace FendevioCommon2.Tests
{
    public class MessageManagerTests
    {
        private static MessageManager CreateManager()
        {
            MessageManager mm = new MessageManager();
            mm.IsDetailMessageDisp = true;
            MessageButton ok = new MessageButton();
            ok.ID = "N01OK";
            ok.Text = "&OK";
            MessageButton retry = new MessageButton();
            retry.ID = "N70Retry";
            retry.Text = "再試行(&R)";
            MessageButton cancel = new MessageButton();
            cancel.ID = "N70Cancel";
            cancel.Text = "キャンセル";
            mm.MessageButtons.AddRange(new MessageButton[] { ok, retry, cancel });

            MessageSetting n00 = new MessageSetting();
            n00.ID = "N00";
            n00.Title = "エラー";
            // N00 is made only of placeholders: <0> becomes the main text and <1> the detail,
            // which the unknown-ID test relies on.
            n00.MessageMain = "<0>";
            n00.MessageDetail = "<1>";
            n00.IconType = MessageIconType.Error;
            n00.Button = new List<string> { "N01OK" };
            n00.AcceptButton = "N01OK";
            MessageSetting n70 = new MessageSetting();
            n70.ID = "N70";
            n70.Title = "<0>エラー";
            n70.MessageMain = "保存先フォルダエラーです";
            // The detail has three placeholders, but the call below passes two arguments, so <2>
            // is checked as an empty substitution.
            n70.MessageDetail = "「 <0> 」の\r\n<1>\r\n<2>終わり";
            n70.IconType = MessageIconType.Warning;
            n70.Button = new List<string> { "N70Retry", "N70Cancel" };
            n70.AcceptButton = "N70Retry";
            n70.CancelButton = "N70Cancel";
            // An entry with no ID comes first in the list, and lookup by ID is expected to get
            // past it.
            MessageSetting empty = new MessageSetting();
            mm.MessageSettings.AddRange(new MessageSetting[] { empty, n00, n70 });
            return mm;
        }

        [Fact]
        public void MessageShow_FillsPlaceholders_AndReturnsPressedButtonID()
        {
            MessageManager mm = CreateManager();
            string title = null, detail = null;
            bool lastLineShown = false;
            // a detail line long enough to wrap in the box
            string reason = "フォルダが存在しません。確認してから、もう一度操作を行ってください。 フォルダ名  ：/root/とても長いフォルダ名/さらに長いサブフォルダ名/もっと深いフォルダ";
            Timer t = DialogHelper.Answer("FormMessage", f =>
            {
                title = f.Text;
                detail = DialogHelper.TextOf(f, "textBoxDetail");
                TextBox box = (TextBox)f.Controls.Find("textBoxDetail", true)[0];
                // The last character's top plus one line height must fit within the box height,
                // which means the wrapped reason is fully visible without scrolling.
                lastLineShown = box.GetPositionFromCharIndex(box.TextLength - 1).Y + box.Font.Height <= box.Height;
                // Pressing the cancel-captioned button must return that button's ID, N70Cancel,
                // not its caption.
                DialogHelper.ButtonWithText(f, "キャンセル").PerformClick();
                return true;
            });
            string result = mm.MessageShow("N70", @"C:\データ", reason);
            t.Dispose();

            Assert.Equal("N70Cancel", result);
            // The title "<0>エラー" takes the first argument, which gives the path followed by エラー.
            Assert.Equal(@"C:\データエラー", title);
            // <2> has no argument and becomes ""
            Assert.Equal("「 C:\\データ 」の\r\n" + reason + "\r\n終わり", detail);
            Assert.True(lastLineShown);
        }

        [Fact]
        public void MessageShow_UnknownID_ShowsLikeN00()
        {
            MessageManager mm = CreateManager();
            string main = null, detail = null;
            Timer t = DialogHelper.Answer("FormMessage", f =>
            {
                main = DialogHelper.TextOf(f, "labelMain");
                detail = DialogHelper.TextOf(f, "textBoxDetail");
                DialogHelper.ButtonWithText(f, "&OK").PerformClick();
                return true;
            });
            // P00 has no setting, so the N00 layout is expected, with the first argument as the
            // main text and the OK button's ID as the result.
            string result = mm.MessageShow("P00", "パスワード変更の際にエラーが発生しました", "理由");
            t.Dispose();

            Assert.Equal("N01OK", result);
            Assert.Equal("パスワード変更の際にエラーが発生しました", main);
            Assert.Equal("理由", detail);
        }
    }
}
