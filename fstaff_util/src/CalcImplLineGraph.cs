namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// （Pre集計）汎用推移グラフ画面
    /// </summary>
    public class PreLineGraphImplData
    {
        /// <summary>
        /// 項目1
        /// </summary>
        public PreAnalyzeImplData key1 { get; set; }

        /// <summary>
        /// 項目2
        /// </summary>
        public PreAnalyzeImplData key2 { get; set; }

        /// <summary>
        /// 項目3
        /// </summary>
        public PreAnalyzeImplData key3 { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PreLineGraphImplData()
        {
            // All three pre tables start empty so lookups against an unused key slot find nothing
            // rather than failing on null.
            key1 = new PreAnalyzeImplData();
            key2 = new PreAnalyzeImplData();
            key3 = new PreAnalyzeImplData();
        }
    }

    /// <summary>
    /// （本格集計）汎用推移グラフ画面
    /// </summary>
    public class LineGraphImplData
    {
        /// <summary>
        /// キー１のセッション数データ
        /// </summary>
        public ByDirection2ImplData cntKey1 { get; set; }

        /// <summary>
        /// キー１の帯域データ
        /// </summary>
        public ByDirection2ImplData bandKey1 { get; set; }

        /// <summary>
        /// キー２のセッション数データ
        /// </summary>
        public ByDirection2ImplData cntKey2 { get; set; }

        /// <summary>
        /// キー２の帯域データ
        /// </summary>
        public ByDirection2ImplData bandKey2 { get; set; }

        /// <summary>
        /// キー３のセッション数データ
        /// </summary>
        public ByDirection2ImplData cntKey3 { get; set; }

        /// <summary>
        /// キー３の帯域データ
        /// </summary>
        public ByDirection2ImplData bandKey3 { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LineGraphImplData()
        {
            // Sessions and bandwidth are kept in separate tables per key so each can be trimmed
            // against its own pre-aggregation ranking.
            cntKey1 = new ByDirection2ImplData();
            bandKey1 = new ByDirection2ImplData();
            cntKey2 = new ByDirection2ImplData();
            bandKey2 = new ByDirection2ImplData();
            cntKey3 = new ByDirection2ImplData();
            bandKey3 = new ByDirection2ImplData();
        }
    }
}
