/*
 * Checks the path, key lookup and free-name helpers of Tools against literal input; only
 * AutoIncrementOnOverwrite touches the disk, in the temp folder.
 */
using System.IO;
using Xunit;

namespace DataSter.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// Expected paths use the platform separator so that the asserts hold on any system.
        /// </summary>
        static readonly string Sep = Path.DirectorySeparatorChar.ToString();

        [Fact]
        public void NormalizePathGivesOneSeparator()
        {
            Assert.Equal(Sep + "backup" + Sep + "AB123456" + Sep + "00001-00010" + Sep + "MAB123456C00001_info.ini",
                Tools.NormalizePath("/backup\\AB123456\\\\00001-00010//MAB123456C00001_info.ini"));
            // The string is two backslashes, nas, two backslashes, backup: the leading pair is
            // kept and the inner pair becomes one.
            Assert.Equal(Sep + Sep + "nas" + Sep + "backup", Tools.NormalizePath("\\\\nas\\\\backup"));
        }

        [Fact]
        public void GetStringAfterGivesTheRestOfTheLine()
        {
            string status = "first_cycle_index=3\r\nlast_cycle_index=17\r\n";
            Assert.Equal("17", Tools.GetStringAfter(status, "last_cycle_index="));
            Assert.Equal("3", Tools.GetStringAfter(status, "first_cycle_index="));
            // A bare \n ends the value as well as \r\n, and a missing key gives an empty string.
            Assert.Equal("M1C00001P_STD.PDF", Tools.GetStringAfter("file_prefix=M1C00001P\nfile_name=M1C00001P_STD.PDF", "file_name="));
            Assert.Equal(string.Empty, Tools.GetStringAfter(status, "file_name="));
        }

        [Fact]
        public void AutoIncrementOnOverwriteFindsAFreeName()
        {
            string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".PDF");
            string stem = pdf.Substring(0, pdf.Length - 4);
            Assert.Equal(pdf, Tools.AutoIncrementOnOverwrite(pdf));
            File.WriteAllText(pdf, "");
            // With the name and its (1) variant both taken, the next free one is (2).
            File.WriteAllText(stem + "(1).PDF", "");
            Assert.Equal(stem + "(2).PDF", Tools.AutoIncrementOnOverwrite(pdf));
            File.Delete(pdf);
            File.Delete(stem + "(1).PDF");
        }
    }
}
