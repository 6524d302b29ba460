using System;
using System.IO;
using System.IO.Compression;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_scheduler
{
    /// <summary>
    /// ログファイル圧縮用
    /// </summary>
    public class ZipUtil
    {
        /// <summary>
        /// ファイルを同じフォルダの同名の.zip（例: 2020_01_01.log → 2020_01_01.zip）に圧縮する
        /// </summary>
        /// <param name="filePath">圧縮するファイル</param>
        /// <returns>true: 成功　false: 失敗</returns>
        public static bool compressFile(string filePath)
        {
            // The .zip is written beside the source and drops only its last extension, so
            // 2020_01_01.log becomes 2020_01_01 plus EXTENSION_ZIP.
            string zipFilePath = Path.GetDirectoryName(filePath) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(filePath) + FstaffCommon.EXTENSION_ZIP;
            try
            {
                using (ZipArchive archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(filePath, Path.GetFileName(filePath), CompressionLevel.Optimal);
                }
                return true;
            }
            catch (Exception e)
            {
                SystemLogScheduler.etc.writeLog(e);
                // A failed Create can leave a partial archive behind, and deleting it keeps a
                // broken zip from sitting next to the log.
                if (File.Exists(zipFilePath))
                {
                    File.Delete(zipFilePath);
                }
                return false;
            }
        }
    }
}
