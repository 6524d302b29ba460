namespace SytaZo.FIREWALLstaff.fstaff_util
{
    # region レポートデータの一時集計を行うユーティリティクラス
    public partial class ReportCollectData
    {
    }
    #endregion
}
