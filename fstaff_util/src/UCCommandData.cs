/*
 * Holds the settings for an external command: where its path comes from, an event ID and a
 * severity. getCommandPath resolves the executable from the path type, returning FstaffUtil's base
 * command path for JP1 and the stored commandPath for Specify.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class UCCommandData
    {
        public FstaffGui.COMMAND_PATH_TYPE commandPathType { get; set; }
        public String commandPath { get; set; }
        public string jp1CommonEventId { get; set; }
        public FstaffGui.JP1_SEVERITY jp1CommonSeverity { get; set; }

        public UCCommandData()
        {
            commandPathType = FstaffGui.COMMAND_PATH_TYPE.JP1;
            commandPath = "";
            jp1CommonEventId = "00000000";
            jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Warning;
        }

        /// <summary>
        /// 実行ファイルパスを取得
        /// </summary>
        /// <returns>実行ファイルパス</returns>
        public String getCommandPath()
        {
            if (commandPathType == FstaffGui.COMMAND_PATH_TYPE.JP1)
            {
                return FstaffUtil.getJP1BaseCommandPath();
            }
            else if (commandPathType == FstaffGui.COMMAND_PATH_TYPE.Specify)
            {
                return commandPath;
            }
            else
            {
                // Any other path type value gives an empty string rather than an exception.
                return "";
            }
        }
    }
}
