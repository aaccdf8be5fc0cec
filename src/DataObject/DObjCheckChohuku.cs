namespace CINET_KGCK.DataObject
{
    /// <summary>
    /// 重複チェック
    /// </summary>
    class DObjCheckChohuku
    {
        /// <summary>
        /// 工事コード
        /// </summary>
        public string KojiCd { get; set; }

        /// <summary>
        /// 明細コード
        /// </summary>
        public string MeisaiCd { get; set; }

        /// <summary>
        /// 明細属性コード
        /// </summary>
        public string MeisaiZokuseiCd { get; set; }

        /// <summary>
        /// 補助明細コード
        /// </summary>
        public string HojyoMeisaiCd { get; set; }
    }
}
