/*
 * Holds one customer record as public string fields with no logic or checks. Values that look
 * numeric, such as shime and nyukinD, are kept as text.
 */
namespace IxsaZa
{
    /// <summary>
    /// 得意先情報（m_cust）
    /// </summary>
    public class CustInfo
    {
        /// <summary>
        /// The MyCustInput form limits this to 4 characters.
        /// </summary>
        public string cust_id;
        public string cust_name;
        public string addr1;
        public string addr2;
        public string addr3;
        public string tel;
        public string fax;
        public string buka;
        public string tanto;
        public string shime;
        public string nyukin;
        public string nyukinD;
        public string hasu;
        public string note;
        public string yobi_1;
        public string yobi_2;
        public string yobi_3;
        public string yobi_4;
        public string yobi_5;
    }
}
