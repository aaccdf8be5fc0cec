using System;

namespace CINET_KGCK.DataObject
{
    /// <summary>
    /// エラーデータのデータオブジェクトを格納するクラス
    /// </summary>
    public class DObjErrorData
    {
        /// <summary>
        /// 行No
        /// </summary>
        public Nullable<int> RowNo { get; set; }

        /// <summary>
        /// 列
        /// </summary>
        public string ColNo { get; set; }

        /// <summary>
        /// タグ
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// 項目名
        /// </summary>
        public string KomokuName { get; set; }

        /// <summary>
        /// エラー内容
        /// </summary>
        public string ErrorNaiyo { get; set; }

        /// <summary>
        /// 対処法
        /// </summary>
        public string TaishoHoho { get; set; }
    }
}
