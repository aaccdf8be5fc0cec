namespace CINET_KGCK.DataObject
{
    /// <summary>
    /// ByteSu and Shosu hold numbers as text. They must be parsed before being passed to the int
    /// parameters of the length checks.
    /// </summary>
    public class DObjCheckTeigi
    {
        /// <summary>
        /// 列No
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
        /// 必須フラグ
        /// </summary>
        public bool HissuFlg { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public string Zokusei { get; set; }

        /// <summary>
        /// バイト数
        /// </summary>
        public string ByteSu { get; set; }

        /// <summary>
        /// 小数
        /// </summary>
        public string Shosu { get; set; }
    }
}
