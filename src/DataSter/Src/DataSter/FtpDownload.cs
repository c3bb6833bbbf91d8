/*
 * Fetches one file over FTP from the given IP address, logging in with the serial number as both
 * user name and password. The whole reply is read into memory first. Its text is then returned
 * unless it is a PDF, and its bytes are written to a local file when one is named. Any failure on
 * the way is caught and reported through RetMsg instead of being thrown.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace DataSter {
    public static class FtpDownload
    {
        const string STATUS_INI = "//REPORTS//status.ini";

        public enum FtpOperation { ReadStatusIni, ReadCycleInfo, DownloadPdf }

        public class RetMsg
        {
            public bool Okay;
            public string Value;
            public string Msg;
        }

        /// <summary>
        /// Downloads a file from the sterilizer's FTP server, logged in with its serial number as user and password
        /// </summary>
        /// <returns>Okay, the text of status.ini or of the info file in Value, or why it failed in Msg</returns>
        public static RetMsg DownloadFileFTP(IPAddress ipAddress, string serialNumber, FtpOperation operation, string remoteFile, string localFile)
        {
            RetMsg ret = new RetMsg();
            // For ReadStatusIni the remoteFile argument is ignored and the fixed path is used.
            if (operation == FtpOperation.ReadStatusIni)
                remoteFile = STATUS_INI;
            try
            {
                // Splitting on both slash kinds and dropping empty parts turns
                // "//REPORTS//status.ini" into "REPORTS/status.ini", so the URL gets exactly one
                // slash after the host.
                string remotePath = string.Join("/", remoteFile.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries));
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + ipAddress + "/" + remotePath);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(serialNumber, serialNumber);
                // Binary mode keeps the bytes unchanged, so PDF content is not altered by
                // line-ending translation.
                request.UseBinary = true;

                byte[] content;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    content = memory.ToArray();
                }
                // PDF bytes are not decoded, so Value stays null for DownloadPdf.
                if (operation != FtpOperation.DownloadPdf)
                    ret.Value = Encoding.UTF8.GetString(content);
                // A null localFile keeps the content in memory only; the file is written only
                // after the whole response has been read.
                if (localFile != null)
                    File.WriteAllBytes(localFile, content);
                ret.Okay = true;
            }
            catch (Exception ex)
            {
                // A null remoteFile for the other operations also lands here, because Split
                // throws.
                ret.Okay = false;
                ret.Msg = ex.Message;
            }
            return ret;
        }
    }
}
