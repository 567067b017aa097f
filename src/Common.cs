namespace IxsaZa
{
    /// <summary>
    /// 画面間で共有する状態
    /// </summary>
    public class Common
    {
        /// <summary>データファイルが使用できる</summary>
        public static bool DB_OK = false;

        /// <summary>得意先が登録済み</summary>
        public static bool CUST_OK = false;
    }
}
