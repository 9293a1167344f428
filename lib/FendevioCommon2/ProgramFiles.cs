/*
 * Root object of the update server's version list. It holds the list of program files and an
 * optional MD5 of the executable after update. Its property names match the element names shown in
 * the remarks.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>更新サーバーのバージョン一覧(VersionXMLFileName の内容)</summary>
    /// <remarks>
    /// &lt;ProgramFiles&gt;
    ///   &lt;AfterUpdateEXEMD5&gt;更新後の実行ファイルの MD5(省略可)&lt;/AfterUpdateEXEMD5&gt;
    ///   &lt;Programs&gt;
    ///     &lt;ProgramFile&gt;&lt;FileName&gt;a.dll&lt;/FileName&gt;&lt;Version&gt;1.0.0.0&lt;/Version&gt;&lt;/ProgramFile&gt;
    ///   &lt;/Programs&gt;
    /// &lt;/ProgramFiles&gt;
    /// </remarks>
    public class ProgramFiles
    {
        private List<ProgramFile> programs = new List<ProgramFile>();
        private string afterUpdateEXEMD5 = "";

        /// <summary>ファイルの一覧(FormDownload が返すものはダウンロードしたファイル)</summary>
        public List<ProgramFile> Programs
        {
            get { return programs; }
            set { programs = value; }
        }

        /// <summary>更新後の実行ファイルの MD5(ないときは "")</summary>
        public string AfterUpdateEXEMD5
        {
            get { return afterUpdateEXEMD5; }
            // Null is stored as an empty string. So a missing AfterUpdateEXEMD5 element and a null
            // assignment both leave "", and callers can compare the value without a null check.
            set { afterUpdateEXEMD5 = value ?? ""; }
        }
    }
}
