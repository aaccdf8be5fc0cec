using System;

namespace CINET_KGCK.DataObject
{
    /// <summary>
    /// 共通選択項目データオブジェクト
    /// </summary>
    public class DObjCheckSelect
    {
        /// <summary>
        /// 選択ファイル
        /// </summary>
        public string SelectVerFile { get; set; }

        /// <summary>
        /// 特殊文字チェック
        /// </summary>
        public Nullable<bool> MojiCheck { get; set; }
    }
}
