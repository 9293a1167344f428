using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログフォルダの ユーザー名\PC名 の一覧
    /// </summary>
    public class FendevioMyNumberLogList
    {
        /// <summary>
        /// コンストラクタ（引数は FendevioLogControl と同じ）
        /// </summary>
        /// <param name="isDebug_">デバッグモード</param>
        /// <param name="productCode_">製品コード</param>
        /// <param name="ban_">版</param>
        public FendevioMyNumberLogList(bool isDebug_, int productCode_, string ban_)
        {
        }

        /// <summary>
        /// マイナンバーログフォルダ（FendevioLogControl.IsFendevioLogControl に設定されたフォルダ）
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get
            {
                return FendevioLogControl.IsFendevioLogControl == null ? string.Empty : FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath;
            }
        }

        /// <summary>
        /// ログフォルダにある ユーザー名\PC名 の組を返す（未選択の状態）
        /// </summary>
        public List<LogListClass> ReadPCUSERNameLIST()
        {
            List<LogListClass> retList = new List<LogListClass>();
            foreach (DirectoryInfo user in new DirectoryInfo(IsMyNumberFolderPath).GetDirectories())
            {
                foreach (DirectoryInfo pc in user.GetDirectories())
                {
                    retList.Add(new LogListClass() { camelUserName = user.Name, camelPCName = pc.Name, camelCheck = false });
                }
            }
            return retList;
        }
    }
}
