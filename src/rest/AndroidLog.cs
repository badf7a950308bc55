/*
 * Exposes the /logUpload REST route, which takes a log file name and Brotli-compressed,
 * Base64-encoded content from the query string. It unpacks the content and writes it into a log
 * folder read from androidLog.config. Before each write, files in that folder created more than
 * seven days earlier are deleted. Any exception is answered with "Error: " and its message instead
 * of "Success".
 */
using obvidor.enums;
using obvidor.jsonmodels;
using Grapevine.Interfaces.Server;
using Grapevine.Server;
using Grapevine.Server.Attributes;
using NLog;
using System;
using System.IO;
using System.IO.Compression;

namespace quaridex.rest
{
    [RestResource]
    class AndroidLog
    {
        // far above any terminal log; a larger upload is answered with an error, not unpacked further
        private const int MaxLogBytes = 100 * 1024 * 1024;

        [RestRoute(PathInfo = "/logUpload")]
        public IHttpContext UploadLog(IHttpContext context)
        {
            try
            {
                // GetFileName keeps only the last path segment, so a name like a/b/x.log is
                // written as x.log inside the log folder.
                var fileName = Path.GetFileName(context.Request.QueryString["name"]);
                var data = context.Request.QueryString["data"];
                // If GetConfig fails it returns null, and the exception raised here is reported
                // through the catch below.
                var logsPath = GetConfig().AppSettings.Settings["path"].Value;

                // Decompression runs before the folder is touched, so an invalid or oversized
                // upload leaves the folder unchanged.
                var uncompressData = Uncompress(data);
                CheckFolder(logsPath);
                File.WriteAllBytes(logsPath + Path.DirectorySeparatorChar.ToString() + fileName, uncompressData);

                context.Response.SendResponse("Success");
            }
            catch (Exception ex)
            {
                context.Response.SendResponse("Error: " + ex.Message);
            }
            
            return context;
        }

        /// <summary>
        /// Reads the Brotli stream in 4096-byte chunks until Read returns 0, and throws as soon as
        /// the accumulated size passes MaxLogBytes.
        /// </summary>
        private byte[] Uncompress(string base64Brotli)
        {
            var byteArray = Convert.FromBase64String(base64Brotli);
            using (var inputStream = new BrotliStream(new MemoryStream(byteArray), CompressionMode.Decompress))
            {
                byte[] data = new byte[4096];
                using (MemoryStream ms = new MemoryStream())
                {
                    var read = 0;
                    do
                    {
                        read = inputStream.Read(data, 0, 4096);
                        if (read > 0)
                        {
                            ms.Write(data, 0, read);
                            if (ms.Length > MaxLogBytes)
                                throw new InvalidDataException("log is larger than " + MaxLogBytes + " bytes");
                        }
                    } while (read > 0);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Creates the folder when it is missing; otherwise deletes every file created more than
        /// seven days ago, judged by local time.
        /// </summary>
        private void CheckFolder(string path)
        {
            DirectoryInfo folder = new DirectoryInfo(path);
            if (folder.Exists)
            {
                FileInfo[] files = folder.GetFiles();

                foreach (FileInfo file in files)
                {
                    if (file.CreationTime < DateTime.Now.Subtract(TimeSpan.FromDays(7)))
                    {
                        file.Delete();
                    }
                }
            }
            else
            {
                folder.Create();
            }
        }

        /// <summary>
        /// Opens androidLog.config in the application directory. On first run it adds a path
        /// setting pointing at androidLogs under that directory and saves the file. Any exception
        /// returns null.
        /// </summary>
        private System.Configuration.Configuration GetConfig()
        {
            try
            {
                var configPath = AppDomain.CurrentDomain.BaseDirectory + "androidLog.config";
                System.Configuration.ExeConfigurationFileMap filemap = new System.Configuration.ExeConfigurationFileMap();
                filemap.ExeConfigFilename = configPath;
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(filemap, System.Configuration.ConfigurationUserLevel.None);

                if (!File.Exists(configPath))
                {
                    config.AppSettings.Settings.Add("path", AppDomain.CurrentDomain.BaseDirectory + "androidLogs");
                    config.Save(System.Configuration.ConfigurationSaveMode.Minimal);
                }

                return config;
            }
            catch(Exception)
            {
                return null;
            }
        }
    }
}
