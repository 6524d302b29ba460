using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// OS判定クラス（ライセンス判定のネイティブライブラリ選択用）
    /// </summary>
    public class CheckOS
    {
        public enum Platform
        {
            X86,
            X64,
            Unknown
        }

        /// <summary>
        /// 実行中のプラットフォームを取得する。Windows以外はUnknown
        /// </summary>
        public static Platform GetPlatform()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return Platform.Unknown;
            }
            // This checks the bitness of the process, not of the OS, so a 32-bit process on 64-bit
            // Windows gets X86.
            return Environment.Is64BitProcess ? Platform.X64 : Platform.X86;
        }
    }
}
