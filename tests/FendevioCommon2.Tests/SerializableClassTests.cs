/*
 * Round-trips a SerializableClass subclass through Load and Save, using a file in a folder that
 * does not exist yet. Load is expected to return a new object that carries the path when the file
 * is missing. Save must write the file without a FileName element, and loading again must restore
 * the string, list and date values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace FendevioCommon2.Tests
{
    public class SampleSetting : SerializableClass
    {
        public List<string> Items { get; set; } = new List<string>();
        public string Name { get; set; } = "";
        public DateTime When { get; set; }

        /// <summary>
        /// XmlIgnore keeps the indexer out of XML serialization; the indexer only reads from Items.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string this[int index_]
        {
            get { return Items[index_]; }
        }
    }

    public class SerializableClassTests
    {
        [Fact]
        public void SaveAndLoad_RoundTrip()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fc2ser_" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(dir, "filter.xml");
            try
            {
                SampleSetting s = SerializableClass.Load<SampleSetting>(file);
                Assert.Equal(file, s.FileName);
                // The name includes an unusual character and the list includes an empty string,
                // and both must come back unchanged from the XML round trip.
                s.Name = "次の値を含む\uFFDC";
                s.Items.Add("法定調書・年末調整");
                s.Items.Add("");
                s.When = new DateTime(2026, 1, 2, 3, 4, 5);
                s.Save();

                Assert.DoesNotContain("FileName", File.ReadAllText(file));
                SampleSetting back = SerializableClass.Load<SampleSetting>(file);
                Assert.Equal(file, back.FileName);
                Assert.Equal(s.Name, back.Name);
                Assert.Equal(s.Items, back.Items);
                Assert.Equal(s.When, back.When);
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (Exception) { }
            }
        }
    }
}
