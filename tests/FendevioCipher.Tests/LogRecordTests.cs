using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Hand.Fendevio.FendevioCipher;
using Xunit;

namespace FendevioCipher.Tests
{
    public class LogRecordTests
    {
        [Fact]
        public void RecordEncryptedByCipherUtility_DecryptsAsTheLogSearchReadsIt()
        {
            string sep = Convert.ToChar(0xFFDC).ToString();
            string record = string.Join("\t", new[] { "11", "2026/12/13 10:20:30", "9", "", "\"\"", "\"C:\\データ\\山田商店.mhotei\"",
                "\"山田" + sep + "佐藤\"", "\"メモ 😀\"" });

            // 書き込み側：ファイルごとの鍵をパスワード "" で包み、レコードをその鍵で暗号化
            byte[] key = CipherUtility.CreateKey();
            StringBuilder sb = new StringBuilder();
            using (XmlWriter xw = XmlWriter.Create(sb))
            {
                xw.WriteStartElement("MyNumberLog");
                xw.WriteElementString("Keys", CipherUtility.EncryptKey(key, ""));
                xw.WriteElementString("value", CipherUtility.EncryptDataString(record, key));
                xw.WriteElementString("value", CipherUtility.EncryptDataString("", key));
                xw.WriteEndElement();
            }

            // 読み込み側：FendevioMyNumberLogSearch.ReadLogFile と同じ読み方
            List<string[]> read = new List<string[]>();
            using (XmlReader xr = XmlReader.Create(new StringReader(sb.ToString())))
            {
                byte[] bytKey = null;
                while (xr.Read())
                {
                    if (xr.Name == "Keys")
                        bytKey = CipherUtility.DecryptKey(xr.ReadString(), "");
                    else if (xr.Name == "value")
                        read.Add(CipherUtility.DecryptDataString(xr.ReadString(), bytKey).Split('\t'));
                }
            }

            Assert.Equal(2, read.Count);
            Assert.Equal(record.Split('\t'), read[0]);
            Assert.Equal(new[] { "" }, read[1]);
        }

        [Fact]
        public void KeyWrappedWithOnePassword_IsRefusedWithAnother()
        {
            string wrapped = CipherUtility.EncryptKey(CipherUtility.CreateKey(), "");
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => CipherUtility.DecryptKey(wrapped, "x"));
        }
    }
}
