/*
 * Keeps one OneDictData per graph category, keyed by GRAPH_DATA_TYPE; the constructor fills a new
 * dictionary with an empty entry for each of the four categories, so indexing by any of them works
 * right after construction.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Graphのデータを実装するクラス
    /// </summary>
    public class GraphDataImpl
    {
        #region フィールド

        /// <summary>
        /// Graphのデータ情報を取り扱うDictionaryのプロパティ
        /// </summary>
        public Dictionary<GRAPH_DATA_TYPE, OneDictData> graphDataImplDict { get; set; }

        /// <summary>
        /// Graphのデータ情報を取り扱う型
        /// </summary>
        public enum GRAPH_DATA_TYPE
        {
            /// <summary>
            /// normal is pinned to 0, so the following members take 1, 2 and 3 in declaration
            /// order.
            /// </summary>
            normal = 0,   //通常Graph
            security,     //セキュリティ関連の集計Graph
            traffic,      //トラフィックデータ取得関連の集計Graph
            appOcr        //Appocr集計
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// データ型に応じた値のリストを作成し、Dictionaryに登録する。
        /// </summary>
        public GraphDataImpl()
        {
            graphDataImplDict = new Dictionary<GRAPH_DATA_TYPE, OneDictData>();

            // Dictionary.Add throws on a duplicate key, so each category must be added exactly
            // once.
            graphDataImplDict.Add(GRAPH_DATA_TYPE.normal, new OneDictData());
            graphDataImplDict.Add(GRAPH_DATA_TYPE.security,new OneDictData());
            graphDataImplDict.Add(GRAPH_DATA_TYPE.traffic,new OneDictData());
            graphDataImplDict.Add(GRAPH_DATA_TYPE.appOcr, new OneDictData());
        }

        #endregion

    }
}
